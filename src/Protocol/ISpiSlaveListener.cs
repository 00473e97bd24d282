/*
 * Connects a Java callback interface with one boolean method to .NET in both directions. Managed
 * calls go to Java through the invoker's inherited Call. Java calls come in through a static
 * handler named in the interface's connector string, which turns raw handles into managed objects
 * before it calls the implementation.
 */
using System;
using Android.Runtime;

namespace Com.Calvolor.J2xx.Protocol
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calvolor.j2xx.protocol']/interface[@name='SpiSlaveListener']"
	[global::Android.Runtime.Register ("com/calvolor/j2xx/protocol/SpiSlaveListener", "", "Com.Calvolor.J2xx.Protocol.ISpiSlaveListenerInvoker")]
	public interface ISpiSlaveListener : IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("OnDataReceived", "(Lcom/calvolor/j2xx/protocol/SpiSlaveResponseEvent;)Z", "GetOnDataReceived_Lcom_calvolor_j2xx_protocol_SpiSlaveResponseEvent_Handler:Com.Calvolor.J2xx.Protocol.ISpiSlaveListenerInvoker, GaltaZa")]
		bool OnDataReceived (global::Com.Calvolor.J2xx.Protocol.SpiSlaveResponseEvent p0);

	}

	[global::Android.Runtime.Register ("com/calvolor/j2xx/protocol/SpiSlaveListener", DoNotGenerateAcw=true)]
	internal class ISpiSlaveListenerInvoker : JavaInvoker, ISpiSlaveListener
	{
		public ISpiSlaveListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The Func's three IntPtr parameters and bool result match the JNI environment, receiver
		/// and argument handles that n_OnDataReceived takes.
		/// </summary>
		static Delegate GetOnDataReceived_Lcom_calvolor_j2xx_protocol_SpiSlaveResponseEvent_Handler () =>
			new Func<IntPtr, IntPtr, IntPtr, bool> (n_OnDataReceived_Lcom_calvolor_j2xx_protocol_SpiSlaveResponseEvent_);

		/// <summary>
		/// DoNotTransfer leaves both JNI references with the caller, so the wrappers made here
		/// neither take nor release them.
		/// </summary>
		static bool n_OnDataReceived_Lcom_calvolor_j2xx_protocol_SpiSlaveResponseEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<ISpiSlaveListener> (native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = GetObject<SpiSlaveResponseEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnDataReceived (p0);
		}

		/// <summary>
		/// JNIEnv.CallBooleanMethod is supplied because the signature ends in "Z", a Java boolean.
		/// </summary>
		public bool OnDataReceived (SpiSlaveResponseEvent p0) => Call ("OnDataReceived", "(Lcom/calvolor/j2xx/protocol/SpiSlaveResponseEvent;)Z", [p0], JNIEnv.CallBooleanMethod);
	}
}
