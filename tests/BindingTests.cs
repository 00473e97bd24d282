/*
 * Drives the bound master and slave interfaces against one chip and checks the bytes and statuses
 * that come back, then has a C# listener called as Java would call it. Each Wrap makes a fresh
 * handle to the same chip, so master and slave share its data; count and data are the out-values
 * and buffer that the calls fill.
 */
using Android.Runtime;
using Com.Calvolor.J2xx.Interfaces;
using Com.Calvolor.J2xx.Protocol;
using Stubs;
using Xunit;

public class BindingTests
{
	readonly Chip chip = new ();
	readonly int[] count = new int [1];
	readonly byte[] data = new byte [3];

	T Wrap<T> () where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (JNIEnv.NewLocalRef (chip), JniHandleOwnership.TransferLocalRef);

	[Fact]
	public void I2cMasterAndSlave ()
	{
		var master = Wrap<II2cMaster> ();
		var slave = Wrap<II2cSlave> ();
		Assert.Equal (Chip.NotInitialised, master.Write (0, data, 1, count));
		slave.Init ();
		slave.SetAddress (0x48);
		slave.GetAddress (count);
		master.Init (400);
		master.Write (count [0], new byte[] { 1, 2 }, 2, count);
		master.WriteEx (0x48, 6, new byte[] { 3 }, 1, count);
		slave.Read (data, 3, count);
		slave.Write (new byte[] { 4, 5, 6 }, 3, count);
		master.Read (0x48, data, 2, count);
		master.ReadEx (0x48, 6, data, 1, count);
		// The slave read {1, 2, 3}; the master then reads 4 and 5 into the first two bytes, then 6
		// into the first, leaving {6, 5, 3}.
		Assert.Equal (new byte[] { 6, 5, 3 }, data);
		Assert.Equal (Chip.NoSlave, master.ReadEx (0x50, 0, data, 1, count));
		Assert.Equal (0, master.GetStatus (0x50, data) + master.Reset () + slave.Reset ());
		Assert.Equal (Chip.NoSlave, data [0]);
	}

	[Fact]
	public void SpiMasterAndSlave ()
	{
		var master = Wrap<ISpiMaster> ();
		var slave = Wrap<ISpiSlave> ();
		slave.Init ();
		slave.SetMode (1, 0);
		master.Init (1, 2, 0, 0, -1);
		master.SetLines (1);
		master.SingleWrite (new byte[] { 1 }, 1, count, true);
		slave.Write (new byte[] { 5, 6, 7, 8, 9, 10 }, 6, count);
		master.MultiReadWrite (data, new byte[] { 2, 3 }, 1, 1, 3, count);
		master.SingleReadWrite (data, new byte[] { 4, 0 }, 2, count, true);
		master.SingleRead (data, 1, count, false);
		// MultiReadWrite takes 5, 6, 7; SingleReadWrite overwrites the first two with 8, 9;
		// SingleRead puts 10 first.
		Assert.Equal (new byte[] { 10, 9, 7 }, data);
		slave.GetRxStatus (count);
		// 1, then 2 and 3, then 4 and 0 were written to the slave.
		Assert.Equal (5, count [0]);
		slave.Read (data, 3, count);
		Assert.Equal (new byte[] { 1, 2, 3 }, data);
		Assert.Equal (0, master.Reset () + slave.Reset ());
	}

	class Listener : Java.Lang.Object, ISpiSlaveListener
	{
		public SpiSlaveResponseEvent Received;

		public bool OnDataReceived (SpiSlaveResponseEvent p0) => (Received = p0) != null;
	}

	[Fact]
	public void JavaCallsListener ()
	{
		var listener = new Listener ();
		var ev = JNIEnv.NewLocalRef (new object ());
		var method = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (listener.Handle), "OnDataReceived", "(Lcom/calvolor/j2xx/protocol/SpiSlaveResponseEvent;)Z");
		Assert.True (JNIEnv.CallBooleanMethod (listener.Handle, method, [new JValue (ev)]));
		Assert.Equal (ev, listener.Received.Handle);
	}
}
