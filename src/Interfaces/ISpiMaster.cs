/*
 * Binds a Java interface with seven int-returning methods to .NET and names ISpiMasterInvoker as
 * the wrapper for Java objects that implement it. Each wrapper method passes its Java name, JNI
 * signature and arguments in declared order to the inherited CallInt and keeps no state. Three
 * methods end with a Java boolean, written "Z" in the signature and bound as a C# bool.
 */
using System;
using Android.Runtime;

namespace Com.Calvolor.J2xx.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calvolor.j2xx.interfaces']/interface[@name='SpiMaster']"
	[global::Android.Runtime.Register ("com/calvolor/j2xx/interfaces/SpiMaster", "", "Com.Calvolor.J2xx.Interfaces.ISpiMasterInvoker")]
	public interface ISpiMaster : IJavaObject, IDisposable
	{

		/// <summary>
		/// Java's byte is signed, so the final "B" in "(IIIIB)I" binds to sbyte, not byte, and a
		/// value above 127 must be given in its signed form, for example 0xFF as -1.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(IIIIB)I", "GetInit_IIIIBHandler:Com.Calvolor.J2xx.Interfaces.ISpiMasterInvoker, GaltaZa")]
		int Init (int p0, int p1, int p2, int p3, sbyte p4);

		/// <summary>
		/// "([B[BIII[I)I" lists two byte arrays, then three ints, then an int array, which matches
		/// p0 through p5 in that order.
		/// </summary>
		[global::Android.Runtime.Register ("multiReadWrite", "([B[BIII[I)I", "GetMultiReadWrite_arrayBarrayBIIIarrayIHandler:Com.Calvolor.J2xx.Interfaces.ISpiMasterInvoker, GaltaZa")]
		int MultiReadWrite (byte[] p0, byte[] p1, int p2, int p3, int p4, int[] p5);

		[global::Android.Runtime.Register ("reset", "()I", "GetResetHandler:Com.Calvolor.J2xx.Interfaces.ISpiMasterInvoker, GaltaZa")]
		int Reset ();

		[global::Android.Runtime.Register ("setLines", "(I)I", "GetSetLines_IHandler:Com.Calvolor.J2xx.Interfaces.ISpiMasterInvoker, GaltaZa")]
		int SetLines (int p0);

		/// <summary>
		/// The trailing "Z" in "([BI[IZ)I" is a Java boolean, carried by the bool p3.
		/// </summary>
		[global::Android.Runtime.Register ("singleRead", "([BI[IZ)I", "GetSingleRead_arrayBIarrayIZHandler:Com.Calvolor.J2xx.Interfaces.ISpiMasterInvoker, GaltaZa")]
		int SingleRead (byte[] p0, int p1, int[] p2, bool p3);

		[global::Android.Runtime.Register ("singleReadWrite", "([B[BI[IZ)I", "GetSingleReadWrite_arrayBarrayBIarrayIZHandler:Com.Calvolor.J2xx.Interfaces.ISpiMasterInvoker, GaltaZa")]
		int SingleReadWrite (byte[] p0, byte[] p1, int p2, int[] p3, bool p4);

		[global::Android.Runtime.Register ("singleWrite", "([BI[IZ)I", "GetSingleWrite_arrayBIarrayIZHandler:Com.Calvolor.J2xx.Interfaces.ISpiMasterInvoker, GaltaZa")]
		int SingleWrite (byte[] p0, int p1, int[] p2, bool p3);

	}

	[global::Android.Runtime.Register ("com/calvolor/j2xx/interfaces/SpiMaster", DoNotGenerateAcw=true)]
	internal class ISpiMasterInvoker : JavaInvoker, ISpiMaster
	{
		public ISpiMasterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// These signatures must match the Register attributes above letter for letter, because the
		/// Java name and signature together pick out the Java method.
		/// </summary>
		public int Init (int p0, int p1, int p2, int p3, sbyte p4) => CallInt ("init", "(IIIIB)I", p0, p1, p2, p3, p4);
		public int MultiReadWrite (byte[] p0, byte[] p1, int p2, int p3, int p4, int[] p5) => CallInt ("multiReadWrite", "([B[BIII[I)I", p0, p1, p2, p3, p4, p5);
		public int Reset () => CallInt ("reset", "()I");
		public int SetLines (int p0) => CallInt ("setLines", "(I)I", p0);
		public int SingleRead (byte[] p0, int p1, int[] p2, bool p3) => CallInt ("singleRead", "([BI[IZ)I", p0, p1, p2, p3);
		public int SingleReadWrite (byte[] p0, byte[] p1, int p2, int[] p3, bool p4) => CallInt ("singleReadWrite", "([B[BI[IZ)I", p0, p1, p2, p3, p4);
		public int SingleWrite (byte[] p0, int p1, int[] p2, bool p3) => CallInt ("singleWrite", "([BI[IZ)I", p0, p1, p2, p3);
	}
}
