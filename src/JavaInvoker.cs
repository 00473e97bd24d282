/*
 * Base for wrappers that call a Java object's methods: the constructor keeps a global reference to
 * the object's class, and each call looks the method up there, packs the arguments and copies
 * arrays back after Java returns.
 */
using System;
using Android.Runtime;

namespace Com.Calvolor.J2xx
{
	internal abstract class JavaInvoker : global::Java.Lang.Object
	{
		readonly IntPtr class_ref;

		protected JavaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (handle);
			// Made global so it outlives the constructor; the local reference is then freed.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected int CallInt (string name, string signature, params object[] args) => Call (name, signature, args, JNIEnv.CallIntMethod);

		// Java fills the arrays, so each goes as a new Java array and is copied back.
		protected T Call<T> (string name, string signature, object[] args, Func<IntPtr, IntPtr, JValue[], T> call)
		{
			var __args = new JValue [args.Length];
			var native_args = new IntPtr [args.Length];
			for (int i = 0; i < args.Length; i++)
				__args [i] = args [i] switch {
					int p => new JValue (p),
					bool p => new JValue (p),
					sbyte p => new JValue (p),
					IJavaObject p => new JValue (p.Handle),
					_ => new JValue (native_args [i] = JNIEnv.NewArray ((Array) args [i])),
				};
			T __ret = call (Handle, JNIEnv.GetMethodID (class_ref, name, signature), __args);
			for (int i = 0; i < args.Length; i++)
				if (native_args [i] != IntPtr.Zero) {
					// This runs only after the call, so buffers and int[1] counts show what Java
					// wrote.
					JNIEnv.CopyArray (native_args [i], (Array) args [i]);
					JNIEnv.DeleteLocalRef (native_args [i]);
				}
			return __ret;
		}
	}
}
