/*
 * Prints a Micaps14TestFormat's registered name and deploy path, then tests each argument: "flag="
 * arguments as XML flags, and all others as files, by name and by first line.
 */
using System;
using System.IO;
using System.Linq;
using renvofen.micaps3;

/// <summary>
/// 扮演加载程序：注册格式测试类，再测试每个参数（flag=NAME 为XML标志，其余为文件）
/// </summary>
class Program
{
	static void Main(string[] args)
	{
		TestFormatClass format=new Micaps14TestFormat();
		Console.WriteLine(format.registeredName+" "+format.deployPath);
		foreach(string arg in args)
		{
			if(arg.StartsWith("flag="))
			{
				Console.WriteLine(arg+": "+format.TestFormatByXmlFlag(arg.Substring(5)));
				continue;
			}
			// An empty file gives an empty header rather than null.
			string header=File.ReadLines(arg).FirstOrDefault()??"";
			Console.WriteLine(arg+": name "+format.TestFormatByFileName(arg)+", header "+format.TestFormatByHeader(header));
		}
	}
}
