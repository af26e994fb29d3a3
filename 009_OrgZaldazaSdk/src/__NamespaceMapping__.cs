/*
 * Declares void delegate shapes for JNI callbacks taking environment and class handles, with or
 * without one pointer argument.
 */
using System;

internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
