/*
 * Exposes a Java navigation library to C# through JNI peer wrappers, so managed code can build and
 * query navigation nodes. Each class keeps one static JniPeerMembers table tied to its Java class
 * name. Every member packs its arguments into JniArgumentValue slots, calls the Java method by a
 * "name.signature" string, and wraps any returned local reference as a managed peer that takes
 * ownership of it. A typical path starts at the Nodes singleton, makes a predicate with AnyOf,
 * AnyOfTypes or Key, and passes it to Node to get a FunctionalNodeBuilder. Configuration calls are
 * chained on that builder and Build ends the chain, returning a FunctionalNode that is queried and
 * notified through Java. NavigationException is a Java RuntimeException peer that managed code can
 * also construct directly.
 */
using System;

namespace IO.Lorvovo.Sdk.UI.Utils.Navigator {
	/// <summary>
	/// Maps the managed type to the Java class at that JNI path; with DoNotGenerateAcw no Java
	/// callable wrapper is produced for it, so the Java class must already exist in the app at
	/// runtime.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/utils/navigator/NavigationException", DoNotGenerateAcw=true)]
	public sealed class NavigationException : global::Java.Lang.RuntimeException {

		/// <summary>
		/// Raw JNI class handle taken from the shared member table; the new modifier hides the
		/// inherited class_ref, so callers asking this type get its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes inherited Java.Lang.Object operations through this class's member table instead
		/// of the base RuntimeException one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java exception object; transfer decides whether this peer takes over
		/// the given reference or leaves it with the caller. C# code creating a new exception uses
		/// the public constructors below instead.
		/// </summary>
		internal NavigationException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table holding the Java class name and the managed type; every handle, property
		/// and constructor in this class resolves its JNI IDs through it, keyed by the signature
		/// strings passed to InstanceMethods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/utils/navigator/NavigationException", typeof (NavigationException));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NavigationException () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call stored no handle, so a non-zero handle here means the peer is already
			// attached to a Java object, and no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Construction has three steps that must stay in this order: StartCreateInstance
			// allocates the Java object for the no-argument signature, SetHandle gives this peer
			// ownership of the returned local reference, and FinishCreateInstance runs the Java
			// constructor on it.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NavigationException (string message) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts the managed message into a Java string local reference that only lives for
			// this constructor call.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// One stack slot, matching the single String parameter; stack memory is enough
				// because Java only reads the slot during the two calls below.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_message);
				// Same allocate, take ownership, then construct sequence as the parameterless
				// constructor, but with the message passed to both JNI steps under the
				// (Ljava/lang/String;)V signature.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the string's local reference even if construction throws; the Java
				// exception keeps its own reference to the message, so the temporary one is not
				// needed afterwards.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}

	/// <summary>
	/// <para>A `Node` is capable of handling navigation events. Most importantly, nodes form a tree structure that is used as a lookup hierarchy to retrieve the node that can handle a navigation event with a set of specified parameters.</para>
	/// <para>To create `Node` instances, use the `Nodes.node` function which will provide a builder instance to create nodes with the required configuration.</para>
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/utils/navigator/Nodes", DoNotGenerateAcw=true)]
	public sealed class Nodes : global::Java.Lang.Object {
		/// <summary>
		/// <para>The singleton instance of `Nodes`.</para>
		/// </summary>
		/// <java-name>
		/// INSTANCE
		/// </java-name>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::IO.Lorvovo.Sdk.UI.Utils.Navigator.Nodes Instance {
			get {
				// Reads the Java static INSTANCE field on every access and wraps the returned
				// local reference; TransferLocalRef lets the wrapper take over and release that
				// reference, so callers free nothing.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.Navigator.Nodes> (_members.StaticFields.GetObjectValue ("INSTANCE.Lio/lorvovo/sdk/ui/utils/navigator/Nodes;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle for Nodes from the member table, hiding the inherited one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Lets the base peer logic compare this binding's Java class with the instance's own
			// class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only a wrapping constructor exists, so managed code gets a Nodes object through Instance
		/// rather than by calling new.
		/// </summary>
		internal Nodes (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for Nodes; Instance, the predicate factories and Node all look up their
		/// Java members here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/utils/navigator/Nodes", typeof (Nodes));

		/// <summary>
		/// <para>Match a node from a list of values. Values are checked based on `equals`.</para>
		/// </summary>
		/// <param name="values">A list containing values.</param>
		/// <returns>
		/// <para>A cached predicate function.</para>
		/// </returns>
		/// <java-name>
		/// anyOf
		/// </java-name>
		[global::Android.Runtime.Register ("anyOf", "(Ljava/util/List;)Lkotlin/jvm/functions/Function1;", "")]
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 AnyOf (global::System.Collections.Generic.IList<global::Java.Lang.Object>? values)
		{
			// Turns the managed list into a java.util.List local reference that exists only for
			// this call.
			IntPtr native_values = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (values);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_values);
				// Nonvirtual call: the Java anyOf defined on this exact class runs without
				// override lookup and returns the predicate as a local reference.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("anyOf.(Ljava/util/List;)Lkotlin/jvm/functions/Function1;", this, __args);
				// Wraps the predicate as IFunction1 and hands it ownership of the local reference;
				// the result can be passed to Node or HandleEventWhen, both of which take an
				// IFunction1.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The list reference was created just for this call, so it is deleted here whether
				// or not the call threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				// Keeps the managed list reachable until the Java call has returned, so it cannot
				// be collected while Java still uses the converted list.
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// <para>Match a node from a set of values based on their runtime type. Values are checked with `is`</para>
		/// </summary>
		/// <param name="types">A list containing values.</param>
		/// <returns>
		/// <para>A cached predicate function.</para>
		/// </returns>
		/// <java-name>
		/// anyOfTypes
		/// </java-name>
		[global::Android.Runtime.Register ("anyOfTypes", "(Ljava/util/List;)Lkotlin/jvm/functions/Function1;", "")]
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 AnyOfTypes (global::System.Collections.Generic.IList<global::Java.Lang.Class>? types)
		{
			// Same list conversion as AnyOf, with Java Class objects as the elements.
			IntPtr native_types = global::Android.Runtime.JavaList<global::Java.Lang.Class>.ToLocalJniHandle (types);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_types);
				// Nonvirtual call to anyOfTypes; the list reference is released in the finally
				// block just as in AnyOf.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("anyOfTypes.(Ljava/util/List;)Lkotlin/jvm/functions/Function1;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_types);
				// As in AnyOf, the managed list stays alive until Java has finished with it.
				global::System.GC.KeepAlive (types);
			}
		}

		/// <summary>
		/// <para>Match a node whose event data has the given runtime type. Use with `Node.node(FunctionalNodeBuilder.handleEventWhen)`.</para>
		/// </summary>
		/// <java-name>
		/// key
		/// </java-name>
		[global::Android.Runtime.Register ("key", "(Ljava/lang/Class;)Lkotlin/jvm/functions/Function1;", "")]
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 Key (global::Java.Lang.Class? type)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// No new reference is made here: a null type becomes a JNI null (IntPtr.Zero),
				// otherwise the peer's existing handle is passed directly, which is why this
				// method has no DeleteLocalRef, only the KeepAlive below.
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// The (Ljava/lang/Class;) signature string selects the type-matching overload of
				// key on the Java side.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("key.(Ljava/lang/Class;)Lkotlin/jvm/functions/Function1;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The handle passed above belongs to the peer, so the peer must stay reachable
				// until the call returns or its handle could be released mid-call.
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// <para>Match a node whose event data equals a given value. Use with `Node.node(FunctionalNodeBuilder.handleEventWhen)`.</para>
		/// </summary>
		/// <java-name>
		/// key
		/// </java-name>
		[global::Android.Runtime.Register ("key", "(Ljava/lang/Object;)Lkotlin/jvm/functions/Function1;", "")]
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 Key (global::Java.Lang.Object? value)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// C# overload resolution picks between the two Key methods: Key(someJavaClass)
				// binds to the Class overload, since Java.Lang.Class is more specific than
				// Java.Lang.Object, so only other values reach this one; to match a Class object
				// by equality, cast it to Java.Lang.Object first.
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The (Ljava/lang/Object;) signature string selects the value-matching overload of
				// key on the Java side.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("key.(Ljava/lang/Object;)Lkotlin/jvm/functions/Function1;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// <para>Creates a new `FunctionalNodeBuilder` with the given predicate for event matching.</para>
		/// <para>The builder provides much more functions to further configure the node.</para>
		/// </summary>
		/// <java-name>
		/// node
		/// </java-name>
		[global::Android.Runtime.Register ("node", "(Lkotlin/jvm/functions/Function1;)Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends android.app.Activity"})]
		public unsafe Nodes.FunctionalNode.FunctionalNodeBuilder Node (global::Kotlin.Jvm.Functions.IFunction1? handleEventWhen)
		{
			// The Java method is generic over an Activity type A, which the managed signature does
			// not carry; activities later passed to the built node travel as plain
			// Java.Lang.Object values.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null predicate is forwarded as a JNI null; how the builder treats it is
				// decided in Java.
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) handleEventWhen == null ? IntPtr.Zero : ((global::Java.Lang.Object) handleEventWhen).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("node.(Lkotlin/jvm/functions/Function1;)Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder;", this, __args);
				// Wraps the returned builder; chain configuration calls on it and finish with
				// Build to get a FunctionalNode.
				return global::Java.Lang.Object.GetObject<Nodes.FunctionalNode.FunctionalNodeBuilder> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (handleEventWhen);
			}
		}

		/// <summary>
		/// <para>A callback based `Node` implementation.</para>
		/// </summary>
		/// <java-name>
		/// io.lorvovo.sdk.ui.utils.navigator.Nodes$FunctionalNode
		/// </java-name>
		[global::Android.Runtime.Register("io/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends android.app.Activity"})]
		public sealed class FunctionalNode : global::Java.Lang.Object {
			// Class handle for the nested Java class Nodes$FunctionalNode; the $ in the JNI name
			// marks nesting.
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// FunctionalNode has no public constructor; instances come from wrapping Java
			// references, such as the result of FunctionalNodeBuilder.Build.
			internal FunctionalNode (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Member table for FunctionalNode, keyed by the nested Java class name.
			static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode", typeof (Nodes.FunctionalNode));
			/// <summary>
			/// <para>This defines if this node is a root node for action like navigations.</para>
			/// <para>This influences the navigation history management. Action nodes create a new history entry and the back navigation will return there even if nodes in between exist.</para>
			/// <para>Classic nodes without an action set can not be navigated back to if another node is navigated to in between.</para>
			/// </summary>
			/// <java-name>
			/// isActionNode
			/// </java-name>
			public unsafe bool IsActionNode {
				[global::Android.Runtime.Register ("isActionNode", "()Z", "")]
				get {
					// Identifies the Java getter by name and its ()Z signature, which returns a
					// JNI boolean.
					const string __id = "isActionNode.()Z";
					// Abstract dispatch runs the Java object's own isActionNode; each read of this
					// property makes a fresh JNI call, with nothing cached on the managed side.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// <para>Determine of this node can handle the given navigation event.</para>
			/// <para>This method is evaluated for each node going up the tree hierarchy fromm the current node till one node returns true.</para>
			/// </summary>
			/// <java-name>
			/// canHandleNavigationEvent
			/// </java-name>
			[global::Android.Runtime.Register ("canHandleNavigationEvent", "(Ljava/lang/Object;)Z", "")]
			public unsafe bool CanHandleNavigationEvent (global::Java.Lang.Object? e)
			{
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The event is passed by its existing handle, or as a JNI null when e is null;
					// no local reference is created, so only KeepAlive is needed afterwards.
					__args [0] = new global::Java.Interop.JniArgumentValue ((object) e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
					// The answer comes straight from the Java implementation; the upward walk
					// through the tree is not done in this wrapper.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("canHandleNavigationEvent.(Ljava/lang/Object;)Z", this, __args);
				} finally {
					global::System.GC.KeepAlive (e);
				}
			}

			/// <summary>
			/// <para>Determines if the node should catch back events.</para>
			/// <para>This method is checked after `canHandleNavigationEvent` for each visited node until one `Node` return true.</para>
			/// </summary>
			/// <java-name>
			/// interceptBackNavigation
			/// </java-name>
			[global::Android.Runtime.Register ("interceptBackNavigation", "(Landroid/app/Activity;)Z", "")]
			public unsafe bool InterceptBackNavigation (global::Java.Lang.Object? activity)
			{
				// Unlike the event in CanHandleNavigationEvent, the activity is converted with
				// ToLocalJniHandle, which yields a new local reference this method owns and must
				// delete; the Java signature expects an android.app.Activity.
				IntPtr native_activity = global::Android.Runtime.JNIEnv.ToLocalJniHandle (activity);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_activity);
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("interceptBackNavigation.(Landroid/app/Activity;)Z", this, __args);
				} finally {
					// The activity reference made above is deleted in finally so it is freed even
					// if the Java method throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_activity);
					// Keeps the activity peer alive until the call is over, because the local
					// reference was made from its handle.
					global::System.GC.KeepAlive (activity);
				}
			}

			/// <summary>
			/// <para>Called if the node is navigated away from.</para>
			/// </summary>
			/// <java-name>
			/// navigateFrom
			/// </java-name>
			[global::Android.Runtime.Register ("navigateFrom", "(Landroid/app/Activity;Ljava/lang/Object;)V", "")]
			public unsafe void NavigateFrom (global::Java.Lang.Object? activity, global::Java.Lang.Object? data)
			{
				// Two arguments with different ownership: the activity gets a new local reference
				// that is deleted below, while data is passed by its existing handle and only kept
				// alive.
				IntPtr native_activity = global::Android.Runtime.JNIEnv.ToLocalJniHandle (activity);
				try {
					// Two slots in the order of the (Landroid/app/Activity;Ljava/lang/Object;)V
					// signature: activity first, then data.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_activity);
					__args [1] = new global::Java.Interop.JniArgumentValue ((object) data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					// Abstract void call, so the Java node's own navigateFrom runs; the finally
					// block still runs if it throws.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("navigateFrom.(Landroid/app/Activity;Ljava/lang/Object;)V", this, __args);
				} finally {
					// Only the activity reference is deleted; data's handle belongs to its peer,
					// which is just kept reachable.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_activity);
					global::System.GC.KeepAlive (activity);
					global::System.GC.KeepAlive (data);
				}
			}

			/// <summary>
			/// <para>Called if the node is navigated to.</para>
			/// </summary>
			/// <java-name>
			/// navigateTo
			/// </java-name>
			[global::Android.Runtime.Register ("navigateTo", "(Landroid/app/Activity;Ljava/lang/Object;)V", "")]
			public unsafe void NavigateTo (global::Java.Lang.Object? activity, global::Java.Lang.Object? data)
			{
				// Mirrors NavigateFrom under the navigateTo signature: the activity gets its own
				// local reference, data is lent by handle.
				IntPtr native_activity = global::Android.Runtime.JNIEnv.ToLocalJniHandle (activity);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_activity);
					__args [1] = new global::Java.Interop.JniArgumentValue ((object) data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					// Runs the Java node's navigateTo with the same activity-then-data argument
					// order.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("navigateTo.(Landroid/app/Activity;Ljava/lang/Object;)V", this, __args);
				} finally {
					// Same cleanup as NavigateFrom: delete the activity reference, then keep both
					// peers reachable until this point.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_activity);
					global::System.GC.KeepAlive (activity);
					global::System.GC.KeepAlive (data);
				}
			}

			/// <java-name>
			/// io.lorvovo.sdk.ui.utils.navigator.Nodes$FunctionalNode$Companion
			/// </java-name>
			[global::Android.Runtime.Register("io/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$Companion", DoNotGenerateAcw=true)]
			public sealed class Companion : global::Java.Lang.Object {
				/// <summary>
				/// Class handle for the Kotlin companion object of FunctionalNode, nested as
				/// Nodes$FunctionalNode$Companion.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Only reachable by wrapping an existing Java reference; there is no public
				/// constructor.
				/// </summary>
				internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Member table for the companion; Builder resolves its Java method here.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$Companion", typeof (Nodes.FunctionalNode.Companion));
				[global::Android.Runtime.Register ("builder", "()Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder;", "")]
				[global::Java.Interop.JavaTypeParameters (new string [] {"A extends android.app.Activity"})]
				public unsafe Nodes.FunctionalNode.FunctionalNodeBuilder Builder ()
				{
					// Calls builder() nonvirtually with no arguments and wraps the result, taking
					// over its local reference; unlike Nodes.Node no predicate is passed here, and
					// HandleEventWhen on the result takes one.
					return global::Java.Lang.Object.GetObject<Nodes.FunctionalNode.FunctionalNodeBuilder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("builder.()Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}

			}

			/// <java-name>
			/// io.lorvovo.sdk.ui.utils.navigator.Nodes$FunctionalNode$FunctionalNodeBuilder
			/// </java-name>
			[global::Android.Runtime.Register("io/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder", DoNotGenerateAcw=true)]
			[global::Java.Interop.JavaTypeParameters (new string [] {"A extends android.app.Activity"})]
			public sealed class FunctionalNodeBuilder : global::Java.Lang.Object {
				// Class handle for the builder's nested Java class.
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				// Wrapping constructor; builders are obtained from Nodes.Node or
				// Companion.Builder, not created with new.
				internal FunctionalNodeBuilder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Member table for the builder; every chained setter and Build look up their Java
				// methods here.
				static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder", typeof (Nodes.FunctionalNode.FunctionalNodeBuilder));
				[global::Android.Runtime.Register ("actionNode", "(Z)Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder;", "")]
				public unsafe Nodes.FunctionalNode.FunctionalNodeBuilder ActionNode (bool actionNode)
				{
					// A bool is passed by value as a JNI boolean, so there is no reference to
					// release and no try/finally.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (actionNode);
					// Wraps whatever builder Java returns; keep chaining on the returned object
					// rather than on a saved earlier reference, since the Java side decides
					// whether it is the same instance.
					return global::Java.Lang.Object.GetObject<Nodes.FunctionalNode.FunctionalNodeBuilder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("actionNode.(Z)Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder;", this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.Register ("build", "()Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode;", "")]
				public unsafe Nodes.FunctionalNode Build ()
				{
					// Ends the chain: calls build() nonvirtually and wraps the resulting
					// FunctionalNode, whose methods then call into that Java node.
					return global::Java.Lang.Object.GetObject<Nodes.FunctionalNode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("build.()Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.Register ("handleEventWhen", "(Lkotlin/jvm/functions/Function1;)Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder;", "")]
				public unsafe Nodes.FunctionalNode.FunctionalNodeBuilder HandleEventWhen (global::Kotlin.Jvm.Functions.IFunction1? handleEventWhen)
				{
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// The predicate is passed by its existing handle, or as a JNI null when
						// null; the wrapper has no fields, so the setting lives only in the Java
						// builder.
						__args [0] = new global::Java.Interop.JniArgumentValue ((object) handleEventWhen == null ? IntPtr.Zero : ((global::Java.Lang.Object) handleEventWhen).Handle);
						// The Function1 signature takes a one-argument function, matching the
						// IFunction1 values from AnyOf, AnyOfTypes or Key.
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("handleEventWhen.(Lkotlin/jvm/functions/Function1;)Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder;", this, __args);
						return global::Java.Lang.Object.GetObject<Nodes.FunctionalNode.FunctionalNodeBuilder> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
						// Keeps the predicate peer alive until the call returns; the handle passed
						// was the peer's own, not a new reference.
						global::System.GC.KeepAlive (handleEventWhen);
					}
				}

				[global::Android.Runtime.Register ("interceptNavigateBack", "(Lkotlin/jvm/functions/Function1;)Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder;", "")]
				public unsafe Nodes.FunctionalNode.FunctionalNodeBuilder InterceptNavigateBack (global::Kotlin.Jvm.Functions.IFunction1? interceptNavigateBack)
				{
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// Hands the one-argument function to the Java builder's
						// interceptNavigateBack, lent by handle or sent as a JNI null.
						__args [0] = new global::Java.Interop.JniArgumentValue ((object) interceptNavigateBack == null ? IntPtr.Zero : ((global::Java.Lang.Object) interceptNavigateBack).Handle);
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("interceptNavigateBack.(Lkotlin/jvm/functions/Function1;)Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder;", this, __args);
						return global::Java.Lang.Object.GetObject<Nodes.FunctionalNode.FunctionalNodeBuilder> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
						// Same KeepAlive rule as HandleEventWhen for a handle lent without a new
						// reference.
						global::System.GC.KeepAlive (interceptNavigateBack);
					}
				}

				[global::Android.Runtime.Register ("whenNavigateFrom", "(Lkotlin/jvm/functions/Function2;)Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder;", "")]
				public unsafe Nodes.FunctionalNode.FunctionalNodeBuilder WhenNavigateFrom (global::Kotlin.Jvm.Functions.IFunction2? whenNavigateFrom)
				{
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// whenNavigateFrom takes a Function2, so this callback is a two-argument
						// IFunction2, unlike the one-argument predicates above.
						__args [0] = new global::Java.Interop.JniArgumentValue ((object) whenNavigateFrom == null ? IntPtr.Zero : ((global::Java.Lang.Object) whenNavigateFrom).Handle);
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("whenNavigateFrom.(Lkotlin/jvm/functions/Function2;)Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder;", this, __args);
						return global::Java.Lang.Object.GetObject<Nodes.FunctionalNode.FunctionalNodeBuilder> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
						global::System.GC.KeepAlive (whenNavigateFrom);
					}
				}

				[global::Android.Runtime.Register ("whenNavigateTo", "(Lkotlin/jvm/functions/Function2;)Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder;", "")]
				public unsafe Nodes.FunctionalNode.FunctionalNodeBuilder WhenNavigateTo (global::Kotlin.Jvm.Functions.IFunction2? whenNavigateTo)
				{
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// Same pattern as WhenNavigateFrom, passing the two-argument callback to
						// whenNavigateTo.
						__args [0] = new global::Java.Interop.JniArgumentValue ((object) whenNavigateTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) whenNavigateTo).Handle);
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("whenNavigateTo.(Lkotlin/jvm/functions/Function2;)Lio/lorvovo/sdk/ui/utils/navigator/Nodes$FunctionalNode$FunctionalNodeBuilder;", this, __args);
						return global::Java.Lang.Object.GetObject<Nodes.FunctionalNode.FunctionalNodeBuilder> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
						// Releases nothing and only keeps the callback peer reachable until the
						// Java call has returned.
						global::System.GC.KeepAlive (whenNavigateTo);
					}
				}

			}
		}
	}
}
