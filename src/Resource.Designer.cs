using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

internal delegate global::System.IntPtr _JniMarshal_PPI_L(global::System.IntPtr jnienv, global::System.IntPtr klass, int p0);
internal delegate void _JniMarshal_PPI_V(global::System.IntPtr jnienv, global::System.IntPtr klass, int p0);
internal delegate global::System.IntPtr _JniMarshal_PPLI_L(global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLLL_V(global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
internal delegate global::System.IntPtr _JniMarshal_PPLL_L(global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
internal delegate global::System.IntPtr _JniMarshal_PPL_L(global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
internal delegate global::System.IntPtr _JniMarshal_PPZ_L(global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
internal delegate void _JniMarshal_PPZ_V(global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
internal delegate int _JniMarshal_PP_I(global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate global::System.IntPtr _JniMarshal_PP_L(global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate void _JniMarshal_PP_V(global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate bool _JniMarshal_PP_Z(global::System.IntPtr jnienv, global::System.IntPtr klass);
