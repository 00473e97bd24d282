/*
 * Binds the Java class com/calvolor/j2xx/protocol/SpiSlaveResponseEvent as a peer that only wraps
 * an existing handle.
 */
using System;
using Android.Runtime;

namespace Com.Calvolor.J2xx.Protocol
{
	[global::Android.Runtime.Register ("com/calvolor/j2xx/protocol/SpiSlaveResponseEvent", DoNotGenerateAcw=true)]
	public class SpiSlaveResponseEvent : global::Java.Lang.Object
	{
		public SpiSlaveResponseEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
