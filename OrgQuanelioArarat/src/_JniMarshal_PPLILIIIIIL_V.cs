/*
 * JNI callback shape: environment, class, then nine handle or integer arguments, returning
 * nothing.
 */
using System;

delegate void _JniMarshal_PPLILIIIIIL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, int p3, int p4, int p5, int p6, int p7, IntPtr p8);
