using System;
using System.Collections.Generic;
using Microsoft.ReactNative.Composition;
using WinRT;
using Xunit;

namespace Microsoft.ReactNative.Tests
{
    // The app's side: a resource loader that raises ResourcesChanged when its resources change.
    internal sealed class ResourceLoader : ICustomResourceLoader
    {
        public event EventHandler<object> ResourcesChanged;
        public void GetResource(string resourceId, ResourceType resourceType, CustomResourceResult result) { }
        public void Change() => ResourcesChanged?.Invoke(this, "dark");
    }

    public class AbiSlotTests
    {
        [Fact]
        public void ResourcesChangedHandlerAddedThroughTheAbiReachesTheApp()
        {
            var loader = new ResourceLoader();
            // The loader crosses the ABI as native code gets it: its pointer, seen as a native object.
            var pointer = MarshalInterface<ICustomResourceLoader>.FromManaged(loader);
            try
            {
                var native = MarshalInterface<ICustomResourceLoader>.FromAbi(pointer);
                Assert.NotSame(loader, native);
                var received = new List<object>();
                EventHandler<object> handler = (sender, args) => received.Add(args);

                native.ResourcesChanged += handler;   // add_ResourcesChanged, slot 7
                loader.Change();
                Assert.Equal(new object[] { "dark" }, received);

                native.ResourcesChanged -= handler;   // remove_ResourcesChanged, slot 8
                loader.Change();
                Assert.Single(received);
            }
            finally
            {
                MarshalInterface<ICustomResourceLoader>.DisposeAbi(pointer);
            }
        }
    }
}
