/*
 * Declares delegate types matching JNI native-method signatures, taking the JNI environment, a
 * class handle, then float, int, bool or object-handle parameters, for marshaling Java calls.
 */
using System;
using Android.Runtime;

internal delegate void _JniMarshal_PPFFFFFLFZZ_V (IntPtr jnienv, IntPtr klass, float p0, float p1, float p2, float p3, float p4, IntPtr p5, float p6, bool p7, bool p8);
internal delegate void _JniMarshal_PPFFFFFL_V (IntPtr jnienv, IntPtr klass, float p0, float p1, float p2, float p3, float p4, IntPtr p5);
internal delegate void _JniMarshal_PPLILIIIIII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, int p3, int p4, int p5, int p6, int p7, int p8);
