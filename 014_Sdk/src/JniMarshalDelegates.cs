/// <summary>
/// Delegate shapes for JNI callbacks: after `jnienv` and the receiver, each name lists object (`L`)
/// and int (`I`) parameters, then the return kind.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPLIIIL_L(global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, int p2, int p3, global::System.IntPtr p4);
internal delegate global::System.IntPtr _JniMarshal_PPLIII_L(global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, int p2, int p3);
internal delegate global::System.IntPtr _JniMarshal_PPLI_L(global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
