// Stand-in for the native engine's image loading: when the JS side renders an Image with a uri, the engine asks the
// app's IUriImageProviders (CanLoadImageUri, then GetImageResponseAsync, awaited) with its ImageSource, and reports
// what came back on the JS side. It serves ImageSource and the response classes StreamImageResponse,
// ImageFailedResponse and UriBrushFactoryImageResponse (also the Experimental one) (their factories), and
// Microsoft.ReactNative.ImageSource (ReadValue), with vtables of their own. No image codec: a stream's bytes are reported
// as read, a brush as made by the app's factory with the instance's compositor (CompositionUIService.cs).
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.ReactNative.Composition;
using Microsoft.UI.Composition;
using Windows.Storage.Streams;
using WinRT;
using WinRT.Interop;

namespace ReactNative.Engine
{
    public sealed partial class ReactEngine
    {
        // The JS side renders an Image with props {"source":{"uri", "width", "height", "scale"}}; what the first provider
        // that can load the uri answers is reported as Image.onLoad[uri, bytes or brush] or Image.onError[uri, error].
        public async Task RenderImageAsync(string propsJson)
        {
            // Parse throws on malformed JSON, and GetProperty throws KeyNotFoundException when the
            // props have no "source" member, so such input faults the returned task before any
            // provider is asked.
            var source = JsonDocument.Parse(propsJson).RootElement.GetProperty("source");
            // One source object is built and the same instance is both checked by CanLoadImageUri
            // and handed to GetImageResponseAsync, so every provider sees the same Uri, Size and
            // Scale.
            var imageSource = new EngineImageSource(source);
            // Events carry the uri as the prop gave it, through OriginalString; a relative
            // "assets/a.png" is reported as exactly "assets/a.png".
            var uri = imageSource.Uri.OriginalString;
            // Providers are tried in list order, and the first one that accepts the uri is the
            // only one asked for a response; later providers are not consulted even when that one
            // fails.
            foreach (var provider in _imageProviders)
            {
                // An exception thrown by CanLoadImageUri is not caught here, so it faults the
                // returned task instead of becoming an onError event.
                if (!provider.CanLoadImageUri(_context, imageSource.Uri)) continue;
                ImageResponse response;
                try
                {
                    // Projected.Of<ImageSource> gives the provider the engine's source object in
                    // its projected ImageSource form.
                    response = await provider.GetImageResponseAsync(_context, Projected.Of<ImageSource>(imageSource));
                }
                catch (Exception e)
                {
                    // A provider call that throws or whose task faults is reported with the
                    // exception's message as the error and ends the method; it does not fall
                    // through to the "no image provider" error below.
                    RecordImage("onError", uri, w => w.WriteString(e.Message));
                    return;
                }
                // The response comes back as a projected object; turning it into an ABI pointer
                // lets Abi.Find reach the EngineImageResponse that one of this file's factories
                // built, and its Report chooses between onLoad and onError.
                var pointer = MarshalInspectable<object>.FromManaged(response);
                try
                {
                    Abi.Find<EngineImageResponse>(pointer).Report(this, uri);
                }
                finally
                {
                    // The pointer made above holds a reference of its own; releasing it in finally
                    // keeps that reference from leaking when Report throws, for example on a
                    // stream that cannot be read.
                    MarshalInspectable<object>.DisposeAbi(pointer);
                }
                // Returning here means each call records at most one event.
                return;
            }
            // Reached only when the list is empty or no provider accepted the uri; for "x.png" the
            // event is Image.onError with "x.png" and "no image provider for x.png".
            RecordImage("onError", uri, w => w.WriteString("no image provider for " + uri));
        }

        /// <summary>
        /// Every image event is an array whose first element is the uri; the callback is meant to
        /// write exactly one more value, so the array is [uri, value].
        /// </summary>
        internal void RecordImage(string eventName, string uri, Action<JsonValueWriter> value)
        {
            var writer = new JsonValueWriter();
            writer.WriteArrayBegin();
            writer.WriteString(uri);
            value(writer);
            writer.WriteArrayEnd();
            // The record is the event name prefixed with "Image." and followed directly by the
            // array's JSON text, so a provider that threw "boom" for "a.png" gives Image.onError
            // with "a.png" and "boom".
            RecordJS("Image." + eventName + writer.ToJson());
        }
    }

    // ImageSource (IImageSource: Scale 6, Size 7, Uri 8), from the Image's source prop.
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.ImageSource")]
    [WinRTExposedType(typeof(EngineImageSource))]
    internal unsafe class EngineImageSource
    {
        /// <summary>
        /// UriKind.RelativeOrAbsolute accepts both absolute uris and relative paths such as
        /// "img/a.png", so a relative source does not throw here; a JSON null uri makes new Uri
        /// throw ArgumentNullException.
        /// </summary>
        public EngineImageSource(JsonElement source)
        {
            Uri = new Uri(source.GetProperty("uri").GetString(), UriKind.RelativeOrAbsolute);
            // A missing width or height defaults to 0, so {"uri":"a.png","width":40} gives a Size
            // of 40 by 0.
            Size = new Windows.Foundation.Size { Width = Number(source, "width", 0), Height = Number(source, "height", 0) };
            // Scale defaults to 1 when absent; a value that is present must be a JSON number,
            // because GetDouble throws on a string.
            Scale = Number(source, "scale", 1);
            // Bundle is null when the prop has no "bundle"; GetString also gives null for a JSON
            // null and throws for a number or object.
            Bundle = source.TryGetProperty("bundle", out var bundle) ? bundle.GetString() : null;
        }

        public Uri Uri { get; }
        public Windows.Foundation.Size Size { get; }
        public float Scale { get; }
        public string Bundle { get; }

        /// <summary>
        /// The number is read as a double and narrowed to float, so 0.1 becomes the nearest float;
        /// an absent property yields the given fallback.
        /// </summary>
        private static float Number(JsonElement source, string name, float otherwise) => source.TryGetProperty(name, out var value) ? (float)value.GetDouble() : otherwise;

        /// <summary>
        /// The three function pointers fill the interface's slots in the order listed, Scale, Size,
        /// then Uri; reordering them would make a caller asking for one property receive another.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(typeof(IImageSource).GUID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, float*, int>)&Do_Abi_get_Scale_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Windows.Foundation.Size*, int>)&Do_Abi_get_Size_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Uri_2),
        };

        /// <summary>
        /// Maps the ABI this pointer back to the managed instance it was exposed from, so the
        /// static entry points can read that instance's properties.
        /// </summary>
        protected static EngineImageSource This(IntPtr thisPtr) => ComWrappersSupport.FindObject<EngineImageSource>(thisPtr);

        /// <summary>
        /// Protected so the derived Microsoft.ReactNative.ImageSource class can place this same
        /// entry point in its own vtable; the Size entry point below is shared the same way.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        protected static int Do_Abi_get_Scale_0(IntPtr thisPtr, float* result) => Abi.Return(result, () => This(thisPtr).Scale);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        protected static int Do_Abi_get_Size_1(IntPtr thisPtr, Windows.Foundation.Size* result) => Abi.Return(result, () => This(thisPtr).Size);

        /// <summary>
        /// Private because this interface returns the Uri as an inspectable object, while the
        /// derived class needs a string in its Uri slot and has its own entry point for it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Uri_2(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(This(thisPtr).Uri));
    }

    // Microsoft.ReactNative.ImageSource (IImageSource: Bundle 6, Scale 7, Size 8, Type 9, Uri 10), read from a JS value as
    // the Image's source prop is. The stand-in engine loads no images itself: its type is the default one.
    [WinRTRuntimeClassName("Microsoft.ReactNative.ImageSource")]
    [WinRTExposedType(typeof(EngineReactImageSource))]
    internal sealed unsafe class EngineReactImageSource : EngineImageSource
    {
        /// <summary>
        /// Reads the same JSON shape as the base class, so ReadValue and the Image's source prop
        /// accept identical input.
        /// </summary>
        public EngineReactImageSource(JsonElement source) : base(source)
        {
        }

        /// <summary>
        /// Declared new so this class lists its own interface; its slots reuse the base's Scale and
        /// Size entry points and add Bundle, Type and a string Uri, in the order Bundle, Scale,
        /// Size, Type, Uri.
        /// </summary>
        internal static new ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IImageSourceMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Bundle_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, float*, int>)&Do_Abi_get_Scale_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Windows.Foundation.Size*, int>)&Do_Abi_get_Size_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Microsoft.ReactNative.ImageSourceType*, int>)&Do_Abi_get_Type_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Uri_4),
        };

        /// <summary>
        /// A null Bundle, from a source without "bundle", is passed to Projected.ReturnString as
        /// is.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Bundle_0(IntPtr thisPtr, IntPtr* result) => Projected.ReturnString(result, () => This(thisPtr).Bundle);

        /// <summary>
        /// Always answers the enum's default value, since the type is never read from the source
        /// JSON.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Type_3(IntPtr thisPtr, Microsoft.ReactNative.ImageSourceType* result) => Abi.Return(result, () => default(Microsoft.ReactNative.ImageSourceType));

        /// <summary>
        /// Returns the uri as its original text, so a relative "img/a.png" comes back unchanged
        /// rather than in an absolute form.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Uri_4(IntPtr thisPtr, IntPtr* result) => Projected.ReturnString(result, () => This(thisPtr).Uri.OriginalString);
    }

    // IImageSourceStatics: ReadValue 6.
    [ActivatableClass("Microsoft.ReactNative.ImageSource")]
    [WinRTExposedType(typeof(ImageSourceFactory))]
    internal sealed unsafe class ImageSourceFactory : ActivationFactory
    {
        /// <summary>
        /// The activation-factory entry comes first, then the statics interface, whose single slot
        /// is ReadValue.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IImageSourceStaticsMethods.IID, (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_ReadValue_0),
        };

        /// <summary>
        /// The reader is wrapped as IJSValueReader, its value is turned into JSON by
        /// JsonValueWriter.ValueOf and then read by the constructor; an exception from that step,
        /// such as a value without uri, is raised inside the lambda passed to Abi.Return.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_ReadValue_0(IntPtr thisPtr, IntPtr reader, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(new EngineReactImageSource(JsonValueWriter.ValueOf(MarshalInterface<Microsoft.ReactNative.IJSValueReader>.FromAbi(reader)))));
    }

    // A response the app made with one of the factories below; IImageResponse and the class's own interfaces have no members.
    internal abstract class EngineImageResponse
    {
        /// <summary>
        /// Each concrete response turns what the app gave its factory into exactly one RecordImage
        /// call for the given uri.
        /// </summary>
        public abstract void Report(ReactEngine engine, string uri);

        /// <summary>
        /// The class's own interface comes first and IImageResponse second; neither entry carries
        /// function pointers.
        /// </summary>
        protected static ComWrappers.ComInterfaceEntry[] Interfaces(Guid own) => new[] { Vtable.Entry(own), Vtable.Entry(typeof(IImageResponse).GUID) };
    }

    /// <summary>
    /// Wraps the stream the app passed to CreateInstance; nothing is read from it until the engine
    /// calls Report.
    /// </summary>
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.StreamImageResponse")]
    [WinRTExposedType(typeof(EngineStreamImageResponse))]
    internal sealed class EngineStreamImageResponse : EngineImageResponse
    {
        /// <summary>
        /// Kept for the object's lifetime because Report reads it later, after the app's factory
        /// call has already returned.
        /// </summary>
        private readonly IRandomAccessStream _stream;

        public EngineStreamImageResponse(IRandomAccessStream stream) => _stream = stream;

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => Interfaces(typeof(IStreamImageResponse).GUID);

        // The bytes read from the stream, as a JSON array of numbers.
        public override void Report(ReactEngine engine, string uri)
        {
            // The whole stream is copied into memory first, so the callback below writes from a
            // finished buffer; copying starts at the stream's current position.
            var bytes = new MemoryStream();
            _stream.AsStream().CopyTo(bytes);
            engine.RecordImage("onLoad", uri, w =>
            {
                w.WriteArrayBegin();
                // Each byte becomes its own number from 0 to 255, so a stream holding bytes 137
                // and 80 is reported as [137,80], and an empty stream gives [].
                foreach (var b in bytes.ToArray()) w.WriteInt64(b);
                w.WriteArrayEnd();
            });
        }
    }

    /// <summary>
    /// Carries only the message the app passed; Report turns it into an onError event.
    /// </summary>
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.ImageFailedResponse")]
    [WinRTExposedType(typeof(EngineImageFailedResponse))]
    internal sealed class EngineImageFailedResponse : EngineImageResponse
    {
        private readonly string _errorMessage;

        public EngineImageFailedResponse(string errorMessage) => _errorMessage = errorMessage;

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => Interfaces(typeof(IImageFailedResponse).GUID);

        /// <summary>
        /// The message becomes the error value, so a response built with "not found" for "a.png"
        /// gives Image.onError with "a.png" and "not found".
        /// </summary>
        public override void Report(ReactEngine engine, string uri) => engine.RecordImage("onError", uri, w => w.WriteString(_errorMessage));
    }

    // Keeps the app's UriBrushFactory as its ABI pointer; the brush it makes with the instance's compositor is reported.
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse")]
    [WinRTExposedType(typeof(EngineUriBrushFactoryImageResponse))]
    internal class EngineUriBrushFactoryImageResponse : EngineImageResponse
    {
        /// <summary>
        /// Protected so the Experimental subclass can turn the same pointer into its own delegate
        /// type.
        /// </summary>
        protected readonly IObjectReference _factory;

        /// <summary>
        /// The raw pointer is kept as an object reference so it can still be used when Report runs,
        /// after the factory call that passed it has returned.
        /// </summary>
        public EngineUriBrushFactoryImageResponse(IntPtr factory) => _factory = ObjectReference<IUnknownVftbl>.FromAbi(factory);

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => Interfaces(typeof(IUriBrushFactoryImageResponse).GUID);

        public override void Report(ReactEngine engine, string uri)
        {
            // The pointer is turned into a UriBrushFactory delegate only at report time and called
            // with the engine's context and compositor, so the app's code builds the brush.
            var brush = MarshalDelegate.FromAbi<UriBrushFactory>(_factory.ThisPtr)(engine.Context, engine.Compositor);
            // Only a CompositionColorBrush yields a color, which is reported as #AARRGGBB; A 255,
            // R 16, G 32, B 48 gives "#FF102030". Any other brush passes a null color and is
            // reported by its type's full name.
            ReportBrush(engine, uri, brush, (brush as CompositionColorBrush)?.Color);
        }

        // A color brush as its color #AARRGGBB, any other brush by its type.
        protected static void ReportBrush(ReactEngine engine, string uri, object brush, Windows.UI.Color? color)
            => engine.RecordImage("onLoad", uri, w => w.WriteString(color is { } c ? $"#{c.A:X2}{c.R:X2}{c.G:X2}{c.B:X2}" : brush?.GetType().FullName));
    }

    // The Experimental response: the app's factory makes an IBrush with a composition context for the instance's compositor.
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse")]
    [WinRTExposedType(typeof(EngineExperimentalUriBrushFactoryImageResponse))]
    internal sealed class EngineExperimentalUriBrushFactoryImageResponse : EngineUriBrushFactoryImageResponse
    {
        /// <summary>
        /// The pointer goes to the base constructor unchanged; only Report and the exposed
        /// interface differ.
        /// </summary>
        public EngineExperimentalUriBrushFactoryImageResponse(IntPtr factory) : base(factory)
        {
        }

        /// <summary>
        /// Uses the Experimental response's IID as its own interface, so this class does not list
        /// the base class's response interface.
        /// </summary>
        internal static new ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
            => Interfaces(global::ABI.Microsoft.ReactNative.Composition.Experimental.IUriBrushFactoryImageResponseMethods.IID);

        public override void Report(ReactEngine engine, string uri)
        {
            // The same stored pointer is read as the Experimental UriBrushFactory delegate, whose
            // second argument is a CompositionContext rather than a Compositor.
            var factory = MarshalDelegate.FromAbi<Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>(_factory.ThisPtr);
            // A new CompositionContext wrapping the instance's compositor is made on every Report
            // and passed along with the engine's context.
            var brush = factory(engine.Context, new CompositionContext(engine.Compositor, true));
            // The returned IBrush is mapped back to the engine's SceneBrush, whose type name is
            // reported when no color is found; a "Color" entry in its properties is unboxed as
            // Windows.UI.Color, so an entry of any other type throws InvalidCastException.
            ReportBrush(engine, uri, Native.Find<SceneBrush, Microsoft.ReactNative.Composition.Experimental.IBrush>(brush),
                SceneObject.PropertiesOf(brush).TryGetValue("Color", out var color) ? (Windows.UI.Color)color : null);
        }
    }

    // IStreamImageResponseFactory: CreateInstance 6.
    [ActivatableClass("Microsoft.ReactNative.Composition.StreamImageResponse")]
    [WinRTExposedType(typeof(StreamImageResponseFactory))]
    internal sealed unsafe class StreamImageResponseFactory : ActivationFactory
    {
        /// <summary>
        /// The activation-factory entry comes first, then the factory interface, whose single slot
        /// is CreateInstance.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(new Guid("250BBF3B-0EF0-5BAD-9F18-6C5EF699D365"), (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_CreateInstance_0),
        };

        /// <summary>
        /// The stream pointer is wrapped as IRandomAccessStream, and the new response is returned
        /// as its IStreamImageResponse interface; Detach hands that reference to the caller through
        /// result.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateInstance_0(IntPtr thisPtr, IntPtr stream, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.CreateMarshaler2(
                new EngineStreamImageResponse(MarshalInterface<IRandomAccessStream>.FromAbi(stream)), typeof(IStreamImageResponse).GUID).Detach());
    }

    // IImageFailedResponseFactory: CreateInstance 6, CreateInstance2 7 (the stand-in engine has no HTTP loader, so a
    // response code and headers are not reported).
    [ActivatableClass("Microsoft.ReactNative.Composition.ImageFailedResponse")]
    [WinRTExposedType(typeof(ImageFailedResponseFactory))]
    internal sealed unsafe class ImageFailedResponseFactory : ActivationFactory
    {
        /// <summary>
        /// Two slots in this order, CreateInstance and then CreateInstance2, matching the parameter
        /// lists of the two entry points below.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(new Guid("F3C04AEE-930B-5DDC-8ED2-8D12AFCD9B37"),
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_CreateInstance_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int, IntPtr, IntPtr*, int>)&Do_Abi_CreateInstance2_1),
        };

        /// <summary>
        /// Shared by both slots: the HSTRING is read into a managed string, and the response is
        /// returned as IImageFailedResponse with its reference detached to the caller.
        /// </summary>
        private static IntPtr Create(IntPtr errorMessage)
            => MarshalInspectable<object>.CreateMarshaler2(new EngineImageFailedResponse(MarshalString.FromAbi(errorMessage)), typeof(IImageFailedResponse).GUID).Detach();

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateInstance_0(IntPtr thisPtr, IntPtr errorMessage, IntPtr* result) => Abi.Return(result, () => Create(errorMessage));

        /// <summary>
        /// Builds the same response that CreateInstance would build for the same message.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateInstance2_1(IntPtr thisPtr, IntPtr errorMessage, int responseCode, IntPtr responseHeaders, IntPtr* result)
            => Abi.Return(result, () => Create(errorMessage));
    }

    // IUriBrushFactoryImageResponseFactory: CreateInstance 6.
    [ActivatableClass("Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse")]
    [WinRTExposedType(typeof(UriBrushFactoryImageResponseFactory))]
    internal sealed unsafe class UriBrushFactoryImageResponseFactory : ActivationFactory
    {
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(new Guid("4BB45E9D-8E3C-5E34-A902-4114AE752CA9"), (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_CreateInstance_0),
        };

        /// <summary>
        /// The factory pointer is only stored by the new response and not called here; the brush is
        /// made when the engine reports the image.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateInstance_0(IntPtr thisPtr, IntPtr factory, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.CreateMarshaler2(new EngineUriBrushFactoryImageResponse(factory), typeof(IUriBrushFactoryImageResponse).GUID).Detach());
    }

    // Experimental IUriBrushFactoryImageResponseFactory: CreateInstance 6.
    [ActivatableClass("Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse")]
    [WinRTExposedType(typeof(ExperimentalUriBrushFactoryImageResponseFactory))]
    internal sealed unsafe class ExperimentalUriBrushFactoryImageResponseFactory : ActivationFactory
    {
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.Composition.Experimental.IUriBrushFactoryImageResponseFactoryMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_CreateInstance_0),
        };

        /// <summary>
        /// Returned as the Experimental response interface, the same IID that class lists as its
        /// own, so a caller's query for it succeeds.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateInstance_0(IntPtr thisPtr, IntPtr factory, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.CreateMarshaler2(new EngineExperimentalUriBrushFactoryImageResponse(factory),
                global::ABI.Microsoft.ReactNative.Composition.Experimental.IUriBrushFactoryImageResponseMethods.IID).Detach());
    }
}
