using System;


namespace renvofen.micaps3
{
	/// <summary>
	/// Micaps14TestFormat 的摘要说明。
	/// </summary>
	public class Micaps14TestFormat:TestFormatClass
	{
		public Micaps14TestFormat()
		{
			deployPath=AppDomain.CurrentDomain.SetupInformation.ApplicationBase+"/modual/micapsdata";
			registeredName="RENVOFEN_MICAPS_MICAPSDATA";
		}

		/// <summary>
		/// Splits a line into tokens of digits, '.', '-', ASCII letters or chars above 128. Slot 0
		/// holds the token count as a string, tokens start at slot 1; the array always has 100
		/// slots.
		/// </summary>
		public static string[] ToStringArray(string line)
		{
			string[] rst=new string[100];
			int startPos=-1;
			bool appeared=false;
			int ii=1;

			// Only the first 100 characters are scanned, so at most 50 tokens fit.
			int ee = line.Length<=100?line.Length:100;//最多处理100个字符

			for(int ss=0;ss<ee;ss++)
			{
				if(((line[ss] >= '0' && line[ss] <= '9' ) || line[ss] == '.'
					||line[ss] == '-' || line[ss] >=  'a' && line[ss] <= 'z'
					||line[ss] >= 'A' && line[ss] <= 'Z' || line[ss] >128  ))
				{								
					if(!appeared)
					{
						appeared = true;
						startPos = ss;
					}				
				}
				else
				{
					if(appeared)
					{							
						appeared = false;						
						rst[ii]= line.Substring(startPos,ss-startPos);
						ii++;
					}				
				}
			}

			// A token running to the end of the scanned characters is saved too.
			if (appeared)
			{
				rst[ii]=line.Substring(startPos,ee-startPos);
			    ii++;
			}

			rst[0]=Convert.ToString(ii-1);

			return rst;
		}
	
		/// <summary>
		/// 测试在此格式显示状态下的用户输入文件名是否符合本格式文件
		/// return "yes" or "no"
		/// </summary>
		/// <param name="filename"></param>
		/// <returns></returns>
		public override string TestFormatByFileName(string filename)
		{
			return "no";
		}
		/// <summary>
		/// 测试VDATA的XML标志flag是否为NMC_MICAPS_ISOLINE
		/// return "yes" or "no"
		/// </summary>
		public override string TestFormatByXmlFlag(string xmlFlag)
		{
			if(xmlFlag=="RENVOFEN_MICAPS_ISOLINE")
				return "yes";
			else
				return "no"; 
		}
		/// <summary>
		/// 测试文件头是否符合diamond 14格式文件
		/// return "yes" or "no"
		/// </summary>
		public override string TestFormatByHeader(string header)
		{
			string rst = "no";
			string[] tokens=ToStringArray(header);
			// Never true, since the array always has 100 slots.
			if(tokens.Length<2)
			{
				rst="no";
				return rst;
			}
			
			// Zero tokens means no header.
			if(tokens[0]=="0")
				return rst;

			if(tokens[1].Trim().ToUpper()=="DIAMOND" && tokens[2]?.Trim()=="14")
				rst="yes";
		
			return rst;
		}
	}
}
