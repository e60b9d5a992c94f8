/*
 * Computes a 16-bit CRC with polynomial 0x8005. Construct it with the start value and call Partial
 * for each buffer in order. Then call Final once, because Final overwrites the running value with
 * its result.
 */
namespace WBSD_UI
{
	public class Crc16
	{
		const ushort POLYNOMIAL = 0x8005;
		const ushort FINAL_XOR_VALUE = 0x0000;
		private ushort crc;

		public Crc16(ushort initialRemainder)
		{
			this.crc = initialRemainder;
		}

		public void Partial(byte[] buffer, int length)
		{
			for (int i = 0; i < length; i++)
			{
				crc = (ushort)(crc ^ (((byte)Utils.ReflectData(buffer[i], 8)) << 8));

				for (int j = 8; j > 0; --j)
				{
					if ((crc & 0x8000) != 0)
					{
						crc = (ushort)((crc << 1) ^ POLYNOMIAL);
					}
					else
					{
						crc = (ushort)(crc << 1);
					}
				}
			}
		}

		public ushort Final()
		{
			crc = (ushort)((ushort)Utils.ReflectData(crc, 16) ^ FINAL_XOR_VALUE);
			return crc;
		}
	}
}
