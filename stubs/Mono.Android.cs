// Stand-in for the Mono.Android types that the binding uses. No Java VM: a handle is a key in a table of objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) => Name = name;
		public RegisterAttribute (string name, string signature, string connector) : this (name) => Connector = connector;
		public string Name { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership { DoNotTransfer, TransferLocalRef }

	public struct JValue
	{
		internal readonly object Value;
		public JValue (int value) => Value = value;
		public JValue (bool value) => Value = value;
		public JValue (sbyte value) => Value = value;
		public JValue (IntPtr value) => Value = value;
	}

	public static class JNIEnv
	{
		internal static readonly Dictionary<IntPtr, object> refs = new ();
		static int last;

		// Stand-in only: how the host hands one of its objects to C#.
		public static IntPtr NewLocalRef (object value)
		{
			var handle = new IntPtr (++last);
			refs [handle] = value;
			return handle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => NewLocalRef (refs [jobject].GetType ());
		public static IntPtr NewGlobalRef (IntPtr jobject) => NewLocalRef (refs [jobject]);
		public static void DeleteLocalRef (IntPtr jobject) => refs.Remove (jobject);
		/// <summary>
		/// Class and signature are ignored in this stub, so any name gives an ID and overloads
		/// aren't told apart; JNI matches the exact signature and fails on a missing method.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => NewLocalRef (name);
		public static IntPtr NewArray (Array array) => array == null ? IntPtr.Zero : NewLocalRef (array.Clone ());
		public static void CopyArray (IntPtr src, Array dest) => Array.Copy ((Array) refs [src], dest, dest.Length);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue[] parms) => (int) Call (jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue[] parms) => (bool) Call (jobject, jmethod, parms);

		// A C# peer is called as from Java, through the connector of its interface method.
		static object Call (IntPtr jobject, IntPtr jmethod, JValue[] parms)
		{
			object target = refs [jobject];
			var name = (string) refs [jmethod];
			if (target is Java.Lang.Object) {
				string[] connector = target.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
					.Select (m => m.GetCustomAttribute<RegisterAttribute> ()).First (r => r?.Name == name).Connector.Split (':');
				var handler = (Delegate) Type.GetType (connector [1]).GetMethod (connector [0], BindingFlags.Static | BindingFlags.NonPublic).Invoke (null, null);
				return handler.DynamicInvoke ([IntPtr.Zero, jobject, .. parms.Select (p => p.Value)]);
			}
			return target.GetType ().GetMethods ().Single (m => m.Name == name && m.GetParameters ().Length == parms.Length)
				.Invoke (target, parms.Select (p => p.Value is IntPtr h ? refs [h] : p.Value).ToArray ());
		}
	}
}

namespace Java.Lang
{
	using Android.Runtime;

	public class Object : IJavaObject
	{
		public Object () => Handle = JNIEnv.NewLocalRef (this);
		public Object (IntPtr handle, JniHandleOwnership transfer) => Handle = handle;
		public IntPtr Handle { get; private set; }
		/// <summary>
		/// Only clears the handle here; Mono.Android also releases the JNI reference.
		/// </summary>
		public void Dispose () => Handle = IntPtr.Zero;

		// The peer, else a bound class or, for an interface, its invoker.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			// A zero handle throws here, where Mono.Android returns null.
			if (JNIEnv.refs [handle] is T peer)
				return peer;
			Type type = typeof (T);
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector, true);
			return (T) Activator.CreateInstance (type, handle, transfer);
		}
	}
}
