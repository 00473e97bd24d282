// Stand-in for the device and its Java classes, serving all four bus interfaces: what a master writes, the slave
// reads, and the other way round. 0 is OK; flags, lines and modes change nothing.
using System;
using System.Collections.Generic;

namespace Stubs
{
	public class Chip
	{
		public const int NotInitialised = 1, NoSlave = 2;

		readonly Queue<byte> toSlave = new (), toMaster = new ();
		bool master;
		int slaveAddress;

		static int Put (Queue<byte> queue, byte[] data, int size, int[] count)
		{
			for (int i = 0; i < size; i++)
				queue.Enqueue (data [i]);
			count [0] = size;
			return 0;
		}

		static int Take (Queue<byte> queue, byte[] data, int size, int[] count)
		{
			int n = 0;
			while (n < size && queue.Count > 0)
				data [n++] = queue.Dequeue ();
			count [0] = n;
			return 0;
		}

		int Master (Func<int> transfer) => master ? transfer () : NotInitialised;
		int I2c (int address, Func<int> transfer) => master && address != slaveAddress ? NoSlave : Master (transfer);

		public int init (int p0)
		{
			master = true;
			return 0;
		}
		public int init (int p0, int p1, int p2, int p3, sbyte p4) => init (p0);
		public int reset ()
		{
			toSlave.Clear ();
			toMaster.Clear ();
			master = false;
			return 0;
		}
		// I2C master; p0 is the address
		public int write (int p0, byte[] p1, int p2, int[] p3) => I2c (p0, () => Put (toSlave, p1, p2, p3));
		public int read (int p0, byte[] p1, int p2, int[] p3) => I2c (p0, () => Take (toMaster, p1, p2, p3));
		public int writeEx (int p0, int p1, byte[] p2, int p3, int[] p4) => write (p0, p2, p3, p4);
		public int readEx (int p0, int p1, byte[] p2, int p3, int[] p4) => read (p0, p2, p3, p4);
		public int getStatus (int p0, byte[] p1)
		{
			p1 [0] = (byte) I2c (p0, () => 0);
			return 0;
		}
		// SPI master; the read buffer comes first
		public int setLines (int p0) => Master (() => 0);
		public int singleWrite (byte[] p0, int p1, int[] p2, bool p3) => Master (() => Put (toSlave, p0, p1, p2));
		public int singleRead (byte[] p0, int p1, int[] p2, bool p3) => Master (() => Take (toMaster, p0, p1, p2));
		public int singleReadWrite (byte[] p0, byte[] p1, int p2, int[] p3, bool p4) => Master (() => Take (toMaster, p0, p2, p3) + Put (toSlave, p1, p2, p3));
		// writes p2 + p3 bytes, then reads p4
		public int multiReadWrite (byte[] p0, byte[] p1, int p2, int p3, int p4, int[] p5) => Master (() => Put (toSlave, p1, p2 + p3, p5) + Take (toMaster, p0, p4, p5));
		// I2C and SPI slaves
		public int init () => 0;
		public int setMode (int p0, int p1) => 0;
		public int setAddress (int p0)
		{
			slaveAddress = p0;
			return 0;
		}
		public int getAddress (int[] p0)
		{
			p0 [0] = slaveAddress;
			return 0;
		}
		public int getRxStatus (int[] p0)
		{
			p0 [0] = toSlave.Count;
			return 0;
		}
		public int write (byte[] p0, int p1, int[] p2) => Put (toMaster, p0, p1, p2);
		public int read (byte[] p0, int p1, int[] p2) => Take (toSlave, p0, p1, p2);
	}
}
