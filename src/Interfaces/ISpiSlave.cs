/*
 * Binds a Java interface with six int-returning methods to .NET and registers ISpiSlaveInvoker as
 * the class that wraps Java objects implementing it. Every invoker method forwards its Java name,
 * its JNI signature and its arguments unchanged to the inherited CallInt and returns that int.
 */
using System;
using Android.Runtime;

namespace Com.Calvolor.J2xx.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calvolor.j2xx.interfaces']/interface[@name='SpiSlave']"
	[global::Android.Runtime.Register ("com/calvolor/j2xx/interfaces/SpiSlave", "", "Com.Calvolor.J2xx.Interfaces.ISpiSlaveInvoker")]
	public interface ISpiSlave : IJavaObject, IDisposable
	{

		/// <summary>
		/// "([I)I" takes one int array and returns an int.
		/// </summary>
		[global::Android.Runtime.Register ("getRxStatus", "([I)I", "GetGetRxStatus_arrayIHandler:Com.Calvolor.J2xx.Interfaces.ISpiSlaveInvoker, GaltaZa")]
		int GetRxStatus (int[] p0);

		[global::Android.Runtime.Register ("init", "()I", "GetInitHandler:Com.Calvolor.J2xx.Interfaces.ISpiSlaveInvoker, GaltaZa")]
		int Init ();

		[global::Android.Runtime.Register ("read", "([BI[I)I", "GetRead_arrayBIarrayIHandler:Com.Calvolor.J2xx.Interfaces.ISpiSlaveInvoker, GaltaZa")]
		int Read (byte[] p0, int p1, int[] p2);

		[global::Android.Runtime.Register ("reset", "()I", "GetResetHandler:Com.Calvolor.J2xx.Interfaces.ISpiSlaveInvoker, GaltaZa")]
		int Reset ();

		/// <summary>
		/// SetMode is the only method here with two scalar parameters, which its signature shows as
		/// "(II)I".
		/// </summary>
		[global::Android.Runtime.Register ("setMode", "(II)I", "GetSetMode_IIHandler:Com.Calvolor.J2xx.Interfaces.ISpiSlaveInvoker, GaltaZa")]
		int SetMode (int p0, int p1);

		/// <summary>
		/// Write has the same signature as Read, "([BI[I)I", and differs only in the Java method
		/// name it is registered under.
		/// </summary>
		[global::Android.Runtime.Register ("write", "([BI[I)I", "GetWrite_arrayBIarrayIHandler:Com.Calvolor.J2xx.Interfaces.ISpiSlaveInvoker, GaltaZa")]
		int Write (byte[] p0, int p1, int[] p2);

	}

	[global::Android.Runtime.Register ("com/calvolor/j2xx/interfaces/SpiSlave", DoNotGenerateAcw=true)]
	internal class ISpiSlaveInvoker : JavaInvoker, ISpiSlave
	{
		/// <summary>
		/// Ownership of the handle follows the transfer flag passed to JavaInvoker, and the
		/// subclass keeps no fields.
		/// </summary>
		public ISpiSlaveInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public int GetRxStatus (int[] p0) => CallInt ("getRxStatus", "([I)I", p0);
		public int Init () => CallInt ("init", "()I");
		public int Read (byte[] p0, int p1, int[] p2) => CallInt ("read", "([BI[I)I", p0, p1, p2);
		public int Reset () => CallInt ("reset", "()I");
		public int SetMode (int p0, int p1) => CallInt ("setMode", "(II)I", p0, p1);
		public int Write (byte[] p0, int p1, int[] p2) => CallInt ("write", "([BI[I)I", p0, p1, p2);
	}
}
