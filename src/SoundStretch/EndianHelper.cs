/*
 * Chooses byte-order helpers from the host's endianness. On little-endian hosts they return values
 * unchanged; on big-endian hosts they reverse bytes to match WAV's little-endian layout.
 */
using System;

namespace SoundStretch
{
	abstract class EndianHelper
	{
		public abstract int Swap32(ref int dwData);
		public abstract short Swap16(ref short wData);
		public abstract void Swap16Buffer(short[] pData, int dwNumWords);

		public static EndianHelper NewInstance()
		{
			if (BitConverter.IsLittleEndian)
			{
				return new LittleEndianHelper();
			}

			return new BigEndianHelper();
		}
	}

	sealed class LittleEndianHelper : EndianHelper
	{
		public override int Swap32(ref int dwData)
		{
			return dwData;
		}

		public override short Swap16(ref short wData)
		{
			return wData;
		}

		public override void Swap16Buffer(short[] pData, int dwNumWords) { }
	}

	sealed class BigEndianHelper : EndianHelper
	{
		public override int Swap32(ref int dwData)
		{
			uint x = (uint)dwData;
			// Reverses all four bytes, e.g. 0x11223344 becomes 0x44332211; the cast to uint keeps
			// right shifts from copying the sign bit.
			dwData = (int)((x >> 24) & 0xFF | (x >> 8) & 0xFF00 | (x << 8) & 0xFF0000 | (x << 24) & 0xFF000000);
			return dwData;
		}

		public override short Swap16(ref short wData)
		{
			// Masking with 0xFF drops the sign extension from shifting a negative short; 0x1234
			// becomes 0x3412.
			wData = (short)((wData >> 8) & 0xFF | (wData << 8) & 0xFF00);
			return wData;
		}

		public override void Swap16Buffer(short[] pData, int dwNumWords)
		{
			for (int i = 0; i < dwNumWords; i++)
			{
				pData[i] = Swap16(ref pData[i]);
			}
		}
	}
}
