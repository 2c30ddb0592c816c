// Stand-in for the native engine's Microsoft.ReactNative.Color (its statics Black, Transparent, ReadValue and
// WriteValue): a color from a JS value, either a number (a processed ARGB color, as React Native sends it) or a platform
// color by name (a name, or a list of names tried in order), which the theme given resolves (Theme.cs).
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using Microsoft.ReactNative;
using Microsoft.ReactNative.Composition;
using Microsoft.UI.Composition;
using WinRT;

namespace ReactNative.Engine
{
    // IColorStatics: Black 6, Transparent 7, ReadValue 8, WriteValue 9.
    [ActivatableClass("Microsoft.ReactNative.Color")]
    [WinRTExposedType(typeof(ColorFactory))]
    internal sealed unsafe class ColorFactory : ActivationFactory
    {
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IColorStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_Black_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_Transparent_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_ReadValue_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)&Do_Abi_WriteValue_3),
        };

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Black_0(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(new EngineColor(0xFF000000)));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Transparent_1(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(new EngineColor(0)));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_ReadValue_2(IntPtr thisPtr, IntPtr reader, IntPtr* result) => Abi.Return(result, () =>
            MarshalInspectable<object>.FromManaged(EngineColor.FromJson(JsonValueWriter.ValueOf(MarshalInterface<IJSValueReader>.FromAbi(reader)))));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_WriteValue_3(IntPtr thisPtr, IntPtr writer, IntPtr color)
            => Abi.Call(() => Abi.Find<EngineColor>(color).Write(MarshalInterface<IJSValueWriter>.FromAbi(writer)));
    }

    // IColor: AsWindowsColor 6, AsBrush 7, Equals 8.
    [WinRTRuntimeClassName("Microsoft.ReactNative.Color")]
    [WinRTExposedType(typeof(EngineColor))]
    internal sealed unsafe class EngineColor
    {
        private readonly uint _argb;
        private readonly string[] _platformColors;

        public EngineColor(uint argb, string[] platformColors = null)
        {
            _argb = argb;
            _platformColors = platformColors;
        }

        // A number is a processed ARGB color (signed or not), a string or a list of strings names platform colors; any
        // other value is no color.
        public static EngineColor FromJson(JsonElement value) => value.ValueKind switch
        {
            JsonValueKind.Number => new EngineColor((uint)(long)value.GetDouble()),
            JsonValueKind.String => new EngineColor(0, new[] { value.GetString() }),
            JsonValueKind.Array => new EngineColor(0, value.EnumerateArray().Select(name => name.GetString()).ToArray()),
            _ => null,
        };

        // The ARGB color, or the first platform color the theme resolves (transparent when none does).
        public Windows.UI.Color Resolve(EngineTheme theme)
        {
            if (_platformColors == null) return new Windows.UI.Color { A = (byte)(_argb >> 24), R = (byte)(_argb >> 16), G = (byte)(_argb >> 8), B = (byte)_argb };
            foreach (var name in _platformColors)
                if (theme != null && theme.TryGetPlatformColor(name, out var color)) return color;
            return default;
        }

        public void Write(IJSValueWriter writer)
        {
            if (_platformColors == null)
            {
                writer.WriteInt64(_argb);
                return;
            }
            writer.WriteArrayBegin();
            foreach (var name in _platformColors) writer.WriteString(name);
            writer.WriteArrayEnd();
        }

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IColorMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, Windows.UI.Color*, int>)&Do_Abi_AsWindowsColor_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_AsBrush_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, byte*, int>)&Do_Abi_Equals_2),
        };

        private static EngineColor This(IntPtr thisPtr) => ComWrappersSupport.FindObject<EngineColor>(thisPtr);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_AsWindowsColor_0(IntPtr thisPtr, IntPtr theme, Windows.UI.Color* result)
            => Abi.Return(result, () => This(thisPtr).Resolve(Abi.Find<EngineTheme>(theme)));

        // A platform color's brush is the one the theme's loader answers for it; any other color is a color brush.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_AsBrush_1(IntPtr thisPtr, IntPtr theme, IntPtr* result) => Abi.Return(result, () =>
        {
            var color = This(thisPtr);
            var engineTheme = Abi.Find<EngineTheme>(theme);
            for (int i = 0; engineTheme != null && i < (color._platformColors?.Length ?? 0); i++)
            {
                var brush = engineTheme.Resolve(color._platformColors[i], (ResourceType)1);
                if (brush != IntPtr.Zero) return brush;
            }
            return MarshalInspectable<object>.FromManaged(new CompositionColorBrush { Color = color.Resolve(engineTheme) });
        });

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Equals_2(IntPtr thisPtr, IntPtr other, byte* result) => Abi.Return(result, () =>
        {
            EngineColor color = This(thisPtr), that = Abi.Find<EngineColor>(other);
            return (byte)(that != null && color._argb == that._argb
                && (color._platformColors ?? Array.Empty<string>()).SequenceEqual(that._platformColors ?? Array.Empty<string>()) ? 1 : 0);
        });
    }
}
