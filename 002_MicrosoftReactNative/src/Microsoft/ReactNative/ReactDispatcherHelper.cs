/*
 * Gives static access to dispatcher helpers of the Microsoft.ReactNative.ReactDispatcherHelper
 * runtime class: creating a serial dispatcher, getting the UI thread dispatcher, and reading the
 * property names used for the JS and UI dispatcher properties and JS dispatcher events. As a
 * static class it has no instance state; its only shared state is a statics factory reference
 * cached per COM context, which every member reads before calling the ABI helper.
 */
namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    public static class ReactDispatcherHelper
    {
        /// <summary>
        /// Fetches the activation factory anew on each call and casts it to I, without using the
        /// cached statics reference.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactDispatcherHelper").AsInterface<I>();
        /// <summary>
        /// Volatile cache of the statics factory. Racing first calls may each fetch it, and the
        /// last write stays.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IReactDispatcherHelperStatics;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IReactDispatcherHelperStatics
        {
            get
            {
                // The cached factory is reused only when it belongs to the current COM context;
                // otherwise it is fetched again and overwritten.
                if (___objRef_global__Microsoft_ReactNative_IReactDispatcherHelperStatics is not null && ___objRef_global__Microsoft_ReactNative_IReactDispatcherHelperStatics.IsInCurrentContext)
                {
                    return ___objRef_global__Microsoft_ReactNative_IReactDispatcherHelperStatics;
                }
                else
                {
                    return ___objRef_global__Microsoft_ReactNative_IReactDispatcherHelperStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactDispatcherHelper", global::ABI.Microsoft.ReactNative.IReactDispatcherHelperStaticsMethods.IID);
                }
            }
        }
        /// <summary>
        /// No result is cached here, so each call goes to the native factory.
        /// </summary>
        public static global::Microsoft.ReactNative.IReactDispatcher CreateSerialDispatcher() => global::ABI.Microsoft.ReactNative.IReactDispatcherHelperStaticsMethods.CreateSerialDispatcher(_objRef_global__Microsoft_ReactNative_IReactDispatcherHelperStatics);
        /// <summary>
        /// These name properties call the native side on every read instead of storing the returned
        /// property names.
        /// </summary>
        public static global::Microsoft.ReactNative.IReactPropertyName JSDispatcherIdleWaitCompletedEventName => global::ABI.Microsoft.ReactNative.IReactDispatcherHelperStaticsMethods.get_JSDispatcherIdleWaitCompletedEventName(_objRef_global__Microsoft_ReactNative_IReactDispatcherHelperStatics);
        public static global::Microsoft.ReactNative.IReactPropertyName JSDispatcherIdleWaitStartingEventName => global::ABI.Microsoft.ReactNative.IReactDispatcherHelperStaticsMethods.get_JSDispatcherIdleWaitStartingEventName(_objRef_global__Microsoft_ReactNative_IReactDispatcherHelperStatics);
        public static global::Microsoft.ReactNative.IReactPropertyName JSDispatcherProperty => global::ABI.Microsoft.ReactNative.IReactDispatcherHelperStaticsMethods.get_JSDispatcherProperty(_objRef_global__Microsoft_ReactNative_IReactDispatcherHelperStatics);
        public static global::Microsoft.ReactNative.IReactPropertyName JSDispatcherTaskStartingEventName => global::ABI.Microsoft.ReactNative.IReactDispatcherHelperStaticsMethods.get_JSDispatcherTaskStartingEventName(_objRef_global__Microsoft_ReactNative_IReactDispatcherHelperStatics);
        public static global::Microsoft.ReactNative.IReactPropertyName UIDispatcherProperty => global::ABI.Microsoft.ReactNative.IReactDispatcherHelperStaticsMethods.get_UIDispatcherProperty(_objRef_global__Microsoft_ReactNative_IReactDispatcherHelperStatics);
        /// <summary>
        /// Read on every access like the name properties; this class does not hold the returned
        /// dispatcher.
        /// </summary>
        public static global::Microsoft.ReactNative.IReactDispatcher UIThreadDispatcher => global::ABI.Microsoft.ReactNative.IReactDispatcherHelperStaticsMethods.get_UIThreadDispatcher(_objRef_global__Microsoft_ReactNative_IReactDispatcherHelperStatics);
    }
}
