/*
 * Declares a delegate type for native callbacks taking two pointers and returning one.
 */
using System;

delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
