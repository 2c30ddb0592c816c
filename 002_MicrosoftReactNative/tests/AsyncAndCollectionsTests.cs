/*
 * Tests that async operations and collections keep working once they cross the ABI. Cross does the
 * crossing for every case: it hands a managed object out, checks that the pointer maps back to
 * that same object, and gives the test body an RCW that goes through the vtable. The collection
 * cases change the managed list on one side and read it on the other, so they show the wrapper
 * shares the list's live contents rather than holding a copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using WinRT;
using Xunit;

namespace Microsoft.ReactNative.Tests
{
    // Async operations and collections crossing the ABI: a managed one handed out as a native pointer (its CCW) and
    // that pointer taken back as native code takes it (an RCW, which calls through the vtable; the app would get its
    // own object back).
    public class AsyncAndCollectionsTests
    {
        /// <summary>
        /// The pointer from FromManaged is released in the finally block, whether use throws or
        /// not. The RCW is returned so the caller can keep awaiting it or reading its Status.
        /// </summary>
        private static T Cross<T>(T managed, Action<T> use)
        {
            IntPtr ptr = MarshalInterface<T>.FromManaged(managed);
            try
            {
                // FromAbi must hand back the original managed object, not a wrapper around it.
                Assert.True(ReferenceEquals(managed, MarshalInterface<T>.FromAbi(ptr)));
                // CreateRcw forces the native path, so every call in use goes through the vtable.
                T native = (T)ComWrappersSupport.CreateRcw(ptr, typeof(T));
                use(native);
                return native;
            }
            finally { MarshalInterface<T>.DisposeAbi(ptr); }
        }

        [Fact]
        public async Task AsyncActionAndOperationAreAwaitedAcrossTheAbi()
        {
            var result = new TaskCompletionSource<string>();
            // Status is read through the RCW while the TaskCompletionSource is still pending, so
            // it must still be Started. SetResult then completes it, and awaiting yields "loaded".
            IAsyncOperation<string> operation = Cross(result.Task.AsAsyncOperation(), op => Assert.Equal(AsyncStatus.Started, op.Status));
            result.SetResult("loaded");
            Assert.Equal("loaded", await operation);
            Assert.Equal(AsyncStatus.Completed, operation.Status);

            // The task is already faulted when it crosses. Awaiting the RCW rethrows the same
            // exception type and message, Status becomes Error, and ErrorCode carries that
            // exception.
            IAsyncAction failing = Cross(Task.FromException(new InvalidOperationException("no bundle")).AsAsyncAction(), _ => { });
            var e = await Assert.ThrowsAsync<InvalidOperationException>(async () => await failing);
            Assert.Equal("no bundle", e.Message);
            Assert.Equal(AsyncStatus.Error, failing.Status);
            Assert.Equal("no bundle", failing.ErrorCode.Message);
        }

        [Fact]
        public void ListAndReadOnlyListGoThroughTheirVtables()
        {
            var names = new List<string> { "a", "b" };
            // Writes go both ways. Add("c"), then [0]="z", then RemoveAt(1) turn names from a,b
            // into z,c. A later names.Add("d") then shows up through the wrapper at index 2.
            Cross<IList<string>>(names, list =>
            {
                list.Add("c");
                list[0] = "z";
                list.RemoveAt(1);
                Assert.Equal(new[] { "z", "c" }, names);
                names.Add("d");
                Assert.Equal(new[] { "z", "c", "d" }, list.ToArray());
                Assert.Equal(2, list.IndexOf("d"));
            });

            var offsets = new List<float> { 1.5f, 3f };
            // AsReadOnly wraps offsets without copying, so the 4.5 added after crossing is
            // visible: Count becomes 3.
            Cross<IReadOnlyList<float>>(offsets.AsReadOnly(), view =>
            {
                offsets.Add(4.5f);
                Assert.Equal(3, view.Count);
                Assert.Equal(4.5f, view[2]);
                Assert.Equal(new[] { 1.5f, 3f, 4.5f }, view);
            });

            // Here offsets itself is handed out. Querying for IReadOnlyList<float> and
            // IEnumerable<float> must succeed, while IList<string> must throw.
            IntPtr ptr = MarshalInterface<IReadOnlyList<float>>.FromManaged(offsets);
            try
            {
                ComWrappersSupport.GetObjectReferenceForInterface(ptr, GuidGenerator.GetIID(typeof(IReadOnlyList<float>))).Dispose();
                ComWrappersSupport.GetObjectReferenceForInterface(ptr, GuidGenerator.GetIID(typeof(IEnumerable<float>))).Dispose();
                Assert.ThrowsAny<Exception>(() => ComWrappersSupport.GetObjectReferenceForInterface(ptr, GuidGenerator.GetIID(typeof(IList<string>))));
            }
            finally { MarshalInterface<IReadOnlyList<float>>.DisposeAbi(ptr); }
        }
    }
}
