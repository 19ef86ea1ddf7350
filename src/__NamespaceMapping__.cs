using System;

// Marshalling delegates for the Java-callable getters of AXrLottieMarker.
delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
