// The host's part, then a C# listener called as Java would.
#:project ../src/GaltaZa.csproj
using System;
using System.Text;
using Android.Runtime;
using Com.Calvolor.J2xx.Interfaces;
using Com.Calvolor.J2xx.Protocol;
using Stubs;

// The first argument, or "hello", goes out as UTF-8; every read below fills the 64-byte data.
byte[] text = Encoding.UTF8.GetBytes (args.Length > 0 ? args [0] : "hello"), data = new byte [64];
var count = new int [1];
var chip = new Chip ();
// Each wrapper gets a fresh handle to one chip, so master and slave share its data.
T Wrap<T> () where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (JNIEnv.NewLocalRef (chip), JniHandleOwnership.TransferLocalRef);
void Show (string call, int status) => Console.WriteLine ($"{call}: status {status}, {count [0]} bytes \"{Encoding.UTF8.GetString (data, 0, count [0])}\"");

var i2cMaster = Wrap<II2cMaster> ();
var i2cSlave = Wrap<II2cSlave> ();
// Before Init the chip refuses the write: status 1, 0 bytes.
Show ("I2C Write before Init", i2cMaster.Write (0, text, text.Length, count));
i2cMaster.Init (400);
i2cMaster.Write (0, text, text.Length, count);
i2cSlave.Read (data, 64, count);
// The slave echoes the first half of what it read: "hello" gives 5 bytes in and 2 back, so the
// master shows "he".
i2cSlave.Write (data, count [0] / 2, count);
Show ("I2C master Read", i2cMaster.Read (0, data, 64, count));

var spiMaster = Wrap<ISpiMaster> ();
var spiSlave = Wrap<ISpiSlave> ();
spiMaster.Init (0, 0, 0, 0, 1);
spiMaster.SingleWrite (text, text.Length, count, true);
spiSlave.Read (data, 64, count);
spiSlave.Write (data, count [0] / 2, count);
Show ("SPI master SingleRead", spiMaster.SingleRead (data, 64, count, true));

var listener = new Listener ();
IntPtr method = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (listener.Handle), "OnDataReceived", "(Lcom/calvolor/j2xx/protocol/SpiSlaveResponseEvent;)Z");
// Calls the listener as Java would, passing a fresh handle as the event, so it prints True.
Console.WriteLine ($"Java got {JNIEnv.CallBooleanMethod (listener.Handle, method, [new JValue (JNIEnv.NewLocalRef (new object ()))])}");

class Listener : Java.Lang.Object, ISpiSlaveListener
{
	public bool OnDataReceived (SpiSlaveResponseEvent p0) => p0.Handle != IntPtr.Zero;
}
