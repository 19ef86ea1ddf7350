/*
 * Wraps the Java class com/cysaza/rlottie/AXrLottieProperty and exposes its static factory
 * methods, each taking one or two numbers and returning a property object. Every factory packs its
 * arguments into a stack-allocated JNI argument array, calls the matching static Java method by
 * its name-plus-signature key, and wraps the returned reference as a managed peer. There is no
 * public constructor, so instances come only from these factories or from the runtime through the
 * protected handle constructor. Argument values are passed through unchanged; the managed code
 * does no range checking.
 */
using Android.Runtime;
using Java.Interop;
using System;



namespace Com.Cysaza.Rlottie {
	[global::Android.Runtime.Register ("com/cysaza/rlottie/AXrLottieProperty", DoNotGenerateAcw=true)]
	public class AXrLottieProperty : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for the Java class and its static methods; every factory below
		/// resolves its method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/cysaza/rlottie/AXrLottieProperty", typeof (AXrLottieProperty));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java instance it already holds; transfer decides who owns the
		/// reference.
		/// </summary>
		protected AXrLottieProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("fillColorProperty", "(I)Lcom/cysaza/rlottie/AXrLottieProperty;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieProperty? FillColorProperty (int color)
		{
			// The array lives on the stack only for this call, so no heap allocation is made per
			// factory call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			// The key joins the Java method name with its JNI signature: (I) is one int argument
			// and the part after the parenthesis is the returned class, so the key must match the
			// Java declaration exactly.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("fillColorProperty.(I)Lcom/cysaza/rlottie/AXrLottieProperty;", __args);
			// TransferLocalRef makes the wrapper take over the local reference returned by the
			// call; a null Java result yields null, hence the nullable return type.
			return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieProperty>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("fillOpacity", "(F)Lcom/cysaza/rlottie/AXrLottieProperty;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieProperty? FillOpacity (float value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passed as a JNI float, matching the (F) in the signature below.
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("fillOpacity.(F)Lcom/cysaza/rlottie/AXrLottieProperty;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieProperty>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("strokeColorProperty", "(I)Lcom/cysaza/rlottie/AXrLottieProperty;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieProperty? StrokeColorProperty (int color)
		{
			// Same single-int pattern as FillColorProperty, aimed at the Java strokeColorProperty
			// method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("strokeColorProperty.(I)Lcom/cysaza/rlottie/AXrLottieProperty;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieProperty>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("strokeOpacity", "(F)Lcom/cysaza/rlottie/AXrLottieProperty;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieProperty? StrokeOpacity (float value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("strokeOpacity.(F)Lcom/cysaza/rlottie/AXrLottieProperty;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieProperty>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("strokeWidth", "(F)Lcom/cysaza/rlottie/AXrLottieProperty;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieProperty? StrokeWidth (float value)
		{
			// The float is forwarded as is.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("strokeWidth.(F)Lcom/cysaza/rlottie/AXrLottieProperty;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieProperty>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("transformAnchor", "(FF)Lcom/cysaza/rlottie/AXrLottieProperty;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieProperty? TransformAnchor (float x, float y)
		{
			// Slot order must follow the (FF) signature: x goes first and y second, and swapping
			// the slots would swap the coordinates on the Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("transformAnchor.(FF)Lcom/cysaza/rlottie/AXrLottieProperty;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieProperty>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("transformOpacity", "(F)Lcom/cysaza/rlottie/AXrLottieProperty;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieProperty? TransformOpacity (float value)
		{
			// One float argument, matching the (F) signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("transformOpacity.(F)Lcom/cysaza/rlottie/AXrLottieProperty;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieProperty>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("transformPosition", "(FF)Lcom/cysaza/rlottie/AXrLottieProperty;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieProperty? TransformPosition (float x, float y)
		{
			// As in TransformAnchor, x fills slot 0 and y slot 1 to match the two floats in the
			// signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("transformPosition.(FF)Lcom/cysaza/rlottie/AXrLottieProperty;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieProperty>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("transformRotation", "(F)Lcom/cysaza/rlottie/AXrLottieProperty;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieProperty? TransformRotation (float value)
		{
			// The value is forwarded as a JNI float without any conversion.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("transformRotation.(F)Lcom/cysaza/rlottie/AXrLottieProperty;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieProperty>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("transformScale", "(FF)Lcom/cysaza/rlottie/AXrLottieProperty;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieProperty? TransformScale (float w, float h)
		{
			// w fills slot 0 and h slot 1, in the order of the (FF) signature; for example
			// TransformScale(2, 1) sends 2 as the first float and 1 as the second.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (w);
			__args [1] = new JniArgumentValue (h);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("transformScale.(FF)Lcom/cysaza/rlottie/AXrLottieProperty;", __args);
			// The static method key must match the Java declaration exactly, or the method lookup
			// fails at call time.
			return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieProperty>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
