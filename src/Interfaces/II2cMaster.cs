/*
 * Binds a Java interface to .NET. II2cMaster declares seven int-returning methods, and each
 * method's Register attribute ties it to a Java method name and a JNI signature.
 * II2cMasterInvoker, named in the interface's own Register attribute, wraps Java objects that
 * implement the interface. Each invoker method sends that name, that signature and its arguments
 * in declared order to the inherited CallInt and returns the int it gets back, so no state is kept
 * here.
 */
using System;
using Android.Runtime;

namespace Com.Calvolor.J2xx.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calvolor.j2xx.interfaces']/interface[@name='I2cMaster']"
	[global::Android.Runtime.Register ("com/calvolor/j2xx/interfaces/I2cMaster", "", "Com.Calvolor.J2xx.Interfaces.II2cMasterInvoker")]
	public interface II2cMaster : IJavaObject, IDisposable
	{

		/// <summary>
		/// "(I[B)I" reads as an int and a byte array returning an int, so the parameter list below
		/// must keep exactly that order and those types.
		/// </summary>
		[global::Android.Runtime.Register ("getStatus", "(I[B)I", "GetGetStatus_IarrayBHandler:Com.Calvolor.J2xx.Interfaces.II2cMasterInvoker, GaltaZa")]
		int GetStatus (int p0, byte[] p1);

		[global::Android.Runtime.Register ("init", "(I)I", "GetInit_IHandler:Com.Calvolor.J2xx.Interfaces.II2cMasterInvoker, GaltaZa")]
		int Init (int p0);

		[global::Android.Runtime.Register ("read", "(I[BI[I)I", "GetRead_IarrayBIarrayIHandler:Com.Calvolor.J2xx.Interfaces.II2cMasterInvoker, GaltaZa")]
		int Read (int p0, byte[] p1, int p2, int[] p3);

		/// <summary>
		/// ReadEx and WriteEx take one int more than Read and Write, which shows as the leading
		/// "II" in their signature "(II[BI[I)I".
		/// </summary>
		[global::Android.Runtime.Register ("readEx", "(II[BI[I)I", "GetReadEx_IIarrayBIarrayIHandler:Com.Calvolor.J2xx.Interfaces.II2cMasterInvoker, GaltaZa")]
		int ReadEx (int p0, int p1, byte[] p2, int p3, int[] p4);

		[global::Android.Runtime.Register ("reset", "()I", "GetResetHandler:Com.Calvolor.J2xx.Interfaces.II2cMasterInvoker, GaltaZa")]
		int Reset ();

		[global::Android.Runtime.Register ("write", "(I[BI[I)I", "GetWrite_IarrayBIarrayIHandler:Com.Calvolor.J2xx.Interfaces.II2cMasterInvoker, GaltaZa")]
		int Write (int p0, byte[] p1, int p2, int[] p3);

		[global::Android.Runtime.Register ("writeEx", "(II[BI[I)I", "GetWriteEx_IIarrayBIarrayIHandler:Com.Calvolor.J2xx.Interfaces.II2cMasterInvoker, GaltaZa")]
		int WriteEx (int p0, int p1, byte[] p2, int p3, int[] p4);

	}

	[global::Android.Runtime.Register ("com/calvolor/j2xx/interfaces/I2cMaster", DoNotGenerateAcw=true)]
	internal class II2cMasterInvoker : JavaInvoker, II2cMaster
	{
		/// <summary>
		/// The handle and ownership flag go straight to JavaInvoker, and this wrapper adds no
		/// fields of its own.
		/// </summary>
		public II2cMasterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public int GetStatus (int p0, byte[] p1) => CallInt ("getStatus", "(I[B)I", p0, p1);
		public int Init (int p0) => CallInt ("init", "(I)I", p0);
		public int Read (int p0, byte[] p1, int p2, int[] p3) => CallInt ("read", "(I[BI[I)I", p0, p1, p2, p3);
		public int ReadEx (int p0, int p1, byte[] p2, int p3, int[] p4) => CallInt ("readEx", "(II[BI[I)I", p0, p1, p2, p3, p4);
		public int Reset () => CallInt ("reset", "()I");
		public int Write (int p0, byte[] p1, int p2, int[] p3) => CallInt ("write", "(I[BI[I)I", p0, p1, p2, p3);
		public int WriteEx (int p0, int p1, byte[] p2, int p3, int[] p4) => CallInt ("writeEx", "(II[BI[I)I", p0, p1, p2, p3, p4);
	}
}
