/*
 * Binds another Java interface to .NET. II2cSlave declares six int-returning methods with their
 * Java names and JNI signatures. II2cSlaveInvoker forwards each call, with its arguments in
 * declared order, to the inherited CallInt and returns that result. Unlike II2cMaster, no read or
 * write here takes an int before its byte array.
 */
using System;
using Android.Runtime;

namespace Com.Calvolor.J2xx.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calvolor.j2xx.interfaces']/interface[@name='I2cSlave']"
	[global::Android.Runtime.Register ("com/calvolor/j2xx/interfaces/I2cSlave", "", "Com.Calvolor.J2xx.Interfaces.II2cSlaveInvoker")]
	public interface II2cSlave : IJavaObject, IDisposable
	{

		/// <summary>
		/// "([I)I" means a single int array goes in and an int comes back.
		/// </summary>
		[global::Android.Runtime.Register ("getAddress", "([I)I", "GetGetAddress_arrayIHandler:Com.Calvolor.J2xx.Interfaces.II2cSlaveInvoker, GaltaZa")]
		int GetAddress (int[] p0);

		[global::Android.Runtime.Register ("init", "()I", "GetInitHandler:Com.Calvolor.J2xx.Interfaces.II2cSlaveInvoker, GaltaZa")]
		int Init ();

		[global::Android.Runtime.Register ("read", "([BI[I)I", "GetRead_arrayBIarrayIHandler:Com.Calvolor.J2xx.Interfaces.II2cSlaveInvoker, GaltaZa")]
		int Read (byte[] p0, int p1, int[] p2);

		[global::Android.Runtime.Register ("reset", "()I", "GetResetHandler:Com.Calvolor.J2xx.Interfaces.II2cSlaveInvoker, GaltaZa")]
		int Reset ();

		/// <summary>
		/// "(I)I" is one int in and one int out, so p0 passes to Java as a plain int with no
		/// conversion.
		/// </summary>
		[global::Android.Runtime.Register ("setAddress", "(I)I", "GetSetAddress_IHandler:Com.Calvolor.J2xx.Interfaces.II2cSlaveInvoker, GaltaZa")]
		int SetAddress (int p0);

		[global::Android.Runtime.Register ("write", "([BI[I)I", "GetWrite_arrayBIarrayIHandler:Com.Calvolor.J2xx.Interfaces.II2cSlaveInvoker, GaltaZa")]
		int Write (byte[] p0, int p1, int[] p2);

	}

	[global::Android.Runtime.Register ("com/calvolor/j2xx/interfaces/I2cSlave", DoNotGenerateAcw=true)]
	internal class II2cSlaveInvoker : JavaInvoker, II2cSlave
	{
		public II2cSlaveInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Each line repeats the name and signature from the matching Register attribute above, so
		/// a change to one must be copied to the other.
		/// </summary>
		public int GetAddress (int[] p0) => CallInt ("getAddress", "([I)I", p0);
		public int Init () => CallInt ("init", "()I");
		public int Read (byte[] p0, int p1, int[] p2) => CallInt ("read", "([BI[I)I", p0, p1, p2);
		public int Reset () => CallInt ("reset", "()I");
		public int SetAddress (int p0) => CallInt ("setAddress", "(I)I", p0);
		public int Write (byte[] p0, int p1, int[] p2) => CallInt ("write", "([BI[I)I", p0, p1, p2);
	}
}
