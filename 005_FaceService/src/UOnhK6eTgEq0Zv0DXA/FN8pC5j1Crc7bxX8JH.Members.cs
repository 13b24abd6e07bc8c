using System.IO;

namespace UOnhK6eTgEq0Zv0DXA;

// 混淆器运行时类中被调用、但缺失的成员，只为编译
internal partial class FN8pC5j1Crc7bxX8JH
{
	internal static void Rsol205ChA() { }

	internal static void BWHlZTmhtG() { }

	internal partial class YhAFEa0hmrUBYWjQvp
	{
		internal BinaryReader EKNpM7wCam;
	}
}
