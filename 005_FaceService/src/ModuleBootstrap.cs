/*
 * On the type's first use, its static constructor calls FN8pC5j1Crc7bxX8JH.Rsol205ChA, then
 * BWHlZTmhtG.
 */
using System.Runtime.CompilerServices;
using UOnhK6eTgEq0Zv0DXA;

internal class ModuleBootstrap
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	static ModuleBootstrap()
	{
		FN8pC5j1Crc7bxX8JH.Rsol205ChA();
		FN8pC5j1Crc7bxX8JH.BWHlZTmhtG();
	}
}
