namespace renvofen.micaps3
{
	/// <summary>
	/// 格式测试类的基类；加载程序读取registeredName与deployPath
	/// </summary>
	public abstract class TestFormatClass
	{
		public string deployPath;
		public string registeredName;

		/// <summary>
		/// return "yes" or "no"
		/// </summary>
		public abstract string TestFormatByFileName(string filename);
		/// <summary>
		/// return "yes" or "no"
		/// </summary>
		public abstract string TestFormatByXmlFlag(string xmlFlag);
		/// <summary>
		/// return "yes" or "no"
		/// </summary>
		public abstract string TestFormatByHeader(string header);
	}
}
