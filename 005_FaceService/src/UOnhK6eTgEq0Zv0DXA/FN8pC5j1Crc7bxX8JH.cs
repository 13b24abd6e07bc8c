/*
 * Nests a class whose CloseReader closes EKNpM7wCam and whose static constructor calls Rsol205ChA,
 * plus DataBlock, which pairs a byte array with an IsSet flag.
 */
using System.Runtime.CompilerServices;
namespace UOnhK6eTgEq0Zv0DXA;

internal partial class FN8pC5j1Crc7bxX8JH
{
	internal partial class YhAFEa0hmrUBYWjQvp
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void CloseReader()
		{
			EKNpM7wCam.Close();
		}

		static YhAFEa0hmrUBYWjQvp()
		{
			FN8pC5j1Crc7bxX8JH.Rsol205ChA();
		}
	}

	internal struct DataBlock
	{
		internal bool IsSet;

		internal byte[] Data;
	}
}
