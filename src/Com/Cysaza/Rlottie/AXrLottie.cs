/*
 * Exposes the static members of the Java class com/cysaza/rlottie/AXrLottie to .NET over JNI:
 * three property pairs read and write global settings, one method sets a cache size, two take a
 * Context, and a family of factory overloads build an AXrLottieDrawable from assets, a file, a
 * .NET stream, a JSON string, a path, a resource id or a URL. Every member finds its Java method
 * by a "name.signature" key in the one shared _members table and calls it as a static method.
 * Arguments are packed into a stack-allocated JniArgumentValue array. Strings and streams become
 * Java local references that each finally block deletes, and managed wrappers passed in are kept
 * reachable until the call returns. Any Java object that comes back is wrapped by GetObject, which
 * takes over its local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cysaza.Rlottie {

	/// <summary>
	///
	///
	/// See also `com.cysaza.rlottie.AXrLottie`
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']"
	[global::Android.Runtime.Register ("com/cysaza/rlottie/AXrLottie", DoNotGenerateAcw = true)]
	public class AXrLottie : global::Java.Lang.Object {
		/// <summary>
		/// Single per-class JNI member table shared by every call below. It ties the Java class
		/// com/cysaza/rlottie/AXrLottie to this managed type and resolves each "name.signature" key
		/// to a Java method ID. A key must match the Java method's name and descriptor exactly, or
		/// the lookup fails when that member is first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/cysaza/rlottie/AXrLottie", typeof (AXrLottie));
		/// <summary>
		/// Raw JNI class handle of com/cysaza/rlottie/AXrLottie, read from the shared member table
		/// on every access, for internal callers that need the jclass itself.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				// Handle is the pointer behind the reference the member table already holds;
				// reading it creates no new JNI reference, so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, so calls made through a peer instance
		/// resolve against the same Java class as the static calls.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class this managed type binds;
		/// both come from the same shared member table.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// The managed type registered with _members, which is AXrLottie itself as passed in its
		/// constructor call above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable 1591
		/// <summary>
		/// Wraps an existing Java object handle. The transfer value says whether the new wrapper
		/// takes over a local or global reference or leaves it with the caller. The runtime uses
		/// this constructor when it must produce a managed wrapper for a Java AXrLottie instance;
		/// being protected, it cannot be called from outside the type hierarchy.
		/// </summary>
		protected AXrLottie (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='isNetworkCacheEnabled' and count(parameter)=0]"
		public static unsafe bool NetworkCacheEnabled {
			[global::Android.Runtime.Register ("isNetworkCacheEnabled", "()Z", "")] get {
				const string __id = "isNetworkCacheEnabled.()Z";
				// InvokeBooleanMethod resolves the static method by __id and calls it; null stands
				// for an empty argument list because the descriptor ()Z takes no parameters and
				// returns a boolean.
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
			[global::Android.Runtime.Register ("setNetworkCacheEnabled", "(Z)V", "")] set {
				const string __id = "setNetworkCacheEnabled.(Z)V";
				// A one-slot argument array on the stack; it needs no freeing and lives only for
				// this call, which is why the member is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The descriptor (Z)V means one boolean in and nothing back, so the setter has no
				// result to check.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='getNetworkTimeOut' and count(parameter)=0]"
		public static unsafe int NetworkTimeOut {
			[global::Android.Runtime.Register ("getNetworkTimeOut", "()I", "")] get {
				const string __id = "getNetworkTimeOut.()I";
				// Returns the Java int unchanged; no range or sign check is made on this side.
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			}
			[global::Android.Runtime.Register ("setNetworkTimeOut", "(I)V", "")] set {
				const string __id = "setNetworkTimeOut.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// value goes to Java as given, so a zero or negative timeout is not rejected here;
				// any validation belongs to the Java method.
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='getScreenRefreshRate' and count(parameter)=0]"
		public static unsafe float ScreenRefreshRate {
			[global::Android.Runtime.Register ("getScreenRefreshRate", "()F", "")] get {
				const string __id = "getScreenRefreshRate.()F";
				// The descriptor ()F returns a Java float, which maps to a .NET float (Single), so
				// no conversion or rounding occurs.
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
			[global::Android.Runtime.Register ("setScreenRefreshRate", "(F)V", "")] set {
				const string __id = "setScreenRefreshRate.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is forwarded without clamping; for example 0 or a negative rate
				// reaches Java unchanged.
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='configureModelCacheSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("configureModelCacheSize", "(I)V", "")]
		public static unsafe void ConfigureModelCacheSize (int cacheSize)
		{
			const string __id = "configureModelCacheSize.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// cacheSize is forwarded unchecked, so 0 or a negative size is passed to Java as is.
			__args [0] = new JniArgumentValue (cacheSize);
			// A void static call: nothing comes back, and any Java exception surfaces as a managed
			// exception from this line.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromAssets' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("createFromAssets", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;II)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromAssets (global::Android.Content.Context? context, string? fileName, string? name, int width, int height)
		{
			const string __id = "createFromAssets.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;II)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			// Both strings are converted to new Java string local references before the try block,
			// so the finally block can delete them whether the Java call returns or throws.
			IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString (fileName);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null context is sent as a null jobject (IntPtr.Zero) instead of failing here;
				// whether Java accepts that is up to the called method.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (native_fileName);
				__args [2] = new JniArgumentValue (native_name);
				// Slots must follow the descriptor order Context, String, String, int, int;
				// swapping width and height would still compile and run but pass the wrong sizes.
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				// The call yields a reference to the new drawable, or a null reference when Java
				// returns null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject wraps the handle in an AXrLottieDrawable and, because of
				// TransferLocalRef, takes over the local reference so it is released with no
				// further step here; a zero handle yields null, hence the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are limited per native frame; deleting them here keeps repeated
				// calls on the same thread from piling them up until control returns to Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				// Keeps the managed Context wrapper reachable until after the Java call, so the
				// collector cannot finalize it and release context.Handle while Java is still
				// using it.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromAssets' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("createFromAssets", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;IIZ)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromAssets (global::Android.Content.Context? context, string? fileName, string? name, int width, int height, bool startDecode)
		{
			// Same flow as the five-argument overload, with startDecode appended as a sixth slot
			// to match the IIZ tail of the descriptor.
			const string __id = "createFromAssets.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;IIZ)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString (fileName);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (native_fileName);
				__args [2] = new JniArgumentValue (native_name);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				// The boolean must be last; the descriptor fixes its position after the two ints.
				__args [5] = new JniArgumentValue (startDecode);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromAssets' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register ("createFromAssets", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromAssets (global::Android.Content.Context? context, string? fileName, string? name, int width, int height, bool cache, bool limitFps)
		{
			// Differs from the six-argument overload only in its two trailing booleans. Because
			// each overload has its own descriptor key (IIZ versus IIZZ), the C# overload a caller
			// picks decides which Java method runs: CreateFromAssets(ctx, f, n, 200, 200, true)
			// reaches the startDecode method, while adding a second bool reaches the cache and
			// limitFps method.
			const string __id = "createFromAssets.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString (fileName);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (native_fileName);
				__args [2] = new JniArgumentValue (native_name);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				// cache goes before limitFps; both are bool, so the compiler would not catch a
				// swap between these two slots.
				__args [5] = new JniArgumentValue (cache);
				__args [6] = new JniArgumentValue (limitFps);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromFile' and count(parameter)=5 and parameter[1][@type='java.io.File'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("createFromFile", "(Ljava/io/File;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromFile (global::Java.IO.File? file, int width, int height, bool precache, bool limitFps)
		{
			// No local references are created here: file is already a Java object, so its existing
			// handle is passed and the finally block only needs GC.KeepAlive.
			const string __id = "createFromFile.(Ljava/io/File;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null file becomes a null jobject and is passed on without a check here.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : file.Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (precache);
				__args [4] = new JniArgumentValue (limitFps);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Java.IO.File wrapper alive across the call; nothing is deleted because
				// file.Handle belongs to that wrapper, not to this method.
				GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromInputStream' and count(parameter)=4 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("createFromInputStream", "(Ljava/io/InputStream;Ljava/lang/String;II)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromInputStream (global::System.IO.Stream? inputStream, string? name, int width, int height)
		{
			// Accepts a .NET Stream instead of a Java InputStream; the adapter call below bridges
			// the two.
			const string __id = "createFromInputStream.(Ljava/io/InputStream;Ljava/lang/String;II)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			// ToLocalJniHandle returns a new local reference to a Java InputStream that reads from
			// inputStream; this method owns that reference and deletes it in finally.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_inputStream);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only this method's local reference to the adapter; the .NET stream is
				// not closed or disposed by this method, so that stays with the caller.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				// Keeps the .NET stream reachable until after the Java call, which holds only a
				// handle to the adapter built around it.
				GC.KeepAlive (inputStream);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromInputStream' and count(parameter)=5 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("createFromInputStream", "(Ljava/io/InputStream;Ljava/lang/String;IIZ)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromInputStream (global::System.IO.Stream? inputStream, string? name, int width, int height, bool startDecode)
		{
			// Five-slot variant that appends startDecode after width and height, matching the IIZ
			// descriptor.
			const string __id = "createFromInputStream.(Ljava/io/InputStream;Ljava/lang/String;IIZ)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_inputStream);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				__args [4] = new JniArgumentValue (startDecode);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (inputStream);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromInputStream' and count(parameter)=6 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("createFromInputStream", "(Ljava/io/InputStream;Ljava/lang/String;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromInputStream (global::System.IO.Stream? inputStream, string? name, int width, int height, bool cache, bool limitFps)
		{
			// Six-slot variant carrying cache and then limitFps; setup and cleanup of the stream
			// adapter match the two overloads above.
			const string __id = "createFromInputStream.(Ljava/io/InputStream;Ljava/lang/String;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_inputStream);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				__args [4] = new JniArgumentValue (cache);
				__args [5] = new JniArgumentValue (limitFps);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (inputStream);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromJson' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("createFromJson", "(Ljava/lang/String;Ljava/lang/String;II)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromJson (string? json, string? name, int width, int height)
		{
			// The animation arrives as a JSON text rather than a file or stream; it is converted
			// into a new Java string, so a large JSON document is held twice for at least the
			// duration of the call.
			const string __id = "createFromJson.(Ljava/lang/String;Ljava/lang/String;II)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			IntPtr native_json = global::Android.Runtime.JNIEnv.NewString (json);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_json);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// No GC.KeepAlive is needed because only strings were passed, and their Java
				// copies are deleted on these two lines.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_json);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromJson' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("createFromJson", "(Ljava/lang/String;Ljava/lang/String;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromJson (string? json, string? name, int width, int height, bool cache, bool limitFps)
		{
			// Same as the four-argument JSON overload plus cache and limitFps, in that order, as
			// the IIZZ descriptor requires.
			const string __id = "createFromJson.(Ljava/lang/String;Ljava/lang/String;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			IntPtr native_json = global::Android.Runtime.JNIEnv.NewString (json);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_json);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				__args [4] = new JniArgumentValue (cache);
				__args [5] = new JniArgumentValue (limitFps);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_json);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromPath' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("createFromPath", "(Ljava/lang/String;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromPath (string? path, int width, int height, bool precache, bool limitFps)
		{
			// Path-based counterpart of CreateFromFile: the path travels as a Java string instead
			// of a File object, so here a local reference must be deleted, while no managed
			// wrapper needs keeping alive.
			const string __id = "createFromPath.(Ljava/lang/String;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (precache);
				__args [4] = new JniArgumentValue (limitFps);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The only reference this method creates is the path string, so this single delete
				// is its whole cleanup.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromRes' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("createFromRes", "(Landroid/content/Context;ILjava/lang/String;II)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromRes (global::Android.Content.Context? context, int res, string? name, int width, int height)
		{
			// res is an int resource id passed unchanged in slot 1, between the context and name;
			// only name needs converting to a Java string.
			const string __id = "createFromRes.(Landroid/content/Context;ILjava/lang/String;II)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (res);
				__args [2] = new JniArgumentValue (native_name);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				// The context is the only managed wrapper passed, so it alone is kept alive; res
				// and the sizes are plain values.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromRes' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("createFromRes", "(Landroid/content/Context;ILjava/lang/String;IIZ)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromRes (global::Android.Content.Context? context, int res, string? name, int width, int height, bool startDecode)
		{
			// Same as the five-argument resource overload with startDecode added as the sixth
			// slot.
			const string __id = "createFromRes.(Landroid/content/Context;ILjava/lang/String;IIZ)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (res);
				__args [2] = new JniArgumentValue (native_name);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				__args [5] = new JniArgumentValue (startDecode);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromRes' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register ("createFromRes", "(Landroid/content/Context;ILjava/lang/String;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromRes (global::Android.Content.Context? context, int res, string? name, int width, int height, bool cache, bool limitFps)
		{
			// Seven-slot resource variant; cache and limitFps follow width and height exactly as
			// in the seven-argument asset overload.
			const string __id = "createFromRes.(Landroid/content/Context;ILjava/lang/String;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (res);
				__args [2] = new JniArgumentValue (native_name);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				__args [5] = new JniArgumentValue (cache);
				__args [6] = new JniArgumentValue (limitFps);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromURL' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.cysaza.rlottie.network.AXrLottieNetworkFetcher'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("createFromURL", "(Ljava/lang/String;Lcom/cysaza/rlottie/network/AXrLottieNetworkFetcher;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromURL (string? url, global::Com.Cysaza.Rlottie.Network.AXrLottieNetworkFetcher? fetcher, int width, int height, bool precache, bool limitFps)
		{
			// A null fetcher is sent as a null jobject, yet still calls this six-argument Java
			// method, not the five-argument one: which method runs depends only on the C# overload
			// chosen, never on the fetcher value.
			const string __id = "createFromURL.(Ljava/lang/String;Lcom/cysaza/rlottie/network/AXrLottieNetworkFetcher;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_url);
				// The fetcher already wraps a Java object, so its handle is passed directly and no
				// local reference is created for it.
				__args [1] = new JniArgumentValue ((fetcher == null) ? IntPtr.Zero : fetcher.Handle);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				__args [4] = new JniArgumentValue (precache);
				__args [5] = new JniArgumentValue (limitFps);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				// Keeps the fetcher wrapper, and with it fetcher.Handle, valid until the Java call
				// returns.
				GC.KeepAlive (fetcher);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='createFromURL' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("createFromURL", "(Ljava/lang/String;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;", "")]
		public static unsafe global::Com.Cysaza.Rlottie.AXrLottieDrawable? CreateFromURL (string? url, int width, int height, bool precache, bool limitFps)
		{
			// Variant without a fetcher; only the url string needs a local reference and cleanup.
			const string __id = "createFromURL.(Ljava/lang/String;IIZZ)Lcom/cysaza/rlottie/AXrLottieDrawable;";
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (precache);
				__args [4] = new JniArgumentValue (limitFps);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Cysaza.Rlottie.AXrLottieDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? context)
		{
			// Passes the Context to the Java init method. Nothing in this wrapper checks that Init
			// runs before the factory methods or that it runs only once.
			const string __id = "init.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Protects context.Handle from being released by finalization while the Java
				// method runs.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cysaza.rlottie']/class[@name='AXrLottie']/method[@name='loadScreenRefreshRate' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("loadScreenRefreshRate", "(Landroid/content/Context;)V", "")]
		public static unsafe void LoadScreenRefreshRate (global::Android.Content.Context? context)
		{
			// Same shape as Init: one Context argument, no result, and a finally block that keeps
			// the context alive until the call returns.
			const string __id = "loadScreenRefreshRate.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

	}
}
