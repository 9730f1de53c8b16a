using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections;
namespace languagelib
{
	public class language
	{
		private struct TAG_CTLLAN
		{
			public string szNameOld;
			public string szNameNew;
		}

		public language()
		{
		}
		//======1)读字符流分隔符左边
		public static string GetStringLeft(string isz,char icSplit)
		{
			string szRet="";
			for(int i=0;i<isz.Length;i++)
			{
				if( isz[i] == icSplit)
				{
					break;
				}
				else
				{
					szRet+=string.Format("{0}",isz[i]);
				}
			}
			return szRet;
		}
		//======1)读字符流分隔符右边
		public static string GetStringRight(string isz,char icSplit)
		{
			string szRet="";
			bool bFind=false;
			for(int i=0;i<isz.Length;i++)
			{
				if( isz[i] == icSplit && !bFind)
				{
					bFind=true;
				}
				else
				{
					if(bFind==true){
						szRet+=string.Format("{0}",isz[i]);
					}
				}
			}
			return szRet;
		}
		
		public static void Translater(string iszLanFile,string iszGroupName,System.Text.Encoding iEncode,Control.ControlCollection iCtls)
		{
			if(!System.IO.File.Exists(iszLanFile))return;
			ArrayList arr=new ArrayList();//控件名队列
			//=========2.1打开语言文件
			StreamReader SR=new StreamReader(iszLanFile,iEncode);
			//=========2.2搜索并读取语言项
			string szLine="";
			string szGroupFB=string.Format("<{0}>",iszGroupName);
			string szGroupBB=string.Format("</{0}>",iszGroupName);
			bool bFindGroup=false;
			while((szLine=SR.ReadLine())!=null)
			{
				szLine=szLine.Trim();
				if(szLine.ToUpper().Equals(szGroupFB.ToUpper()))//找到标志
				{
					bFindGroup=true;
				}
				else
				{
					if(bFindGroup)
					{
						TAG_CTLLAN tagTmp=new TAG_CTLLAN();
						tagTmp.szNameOld=language.GetStringLeft(szLine,'=');
						tagTmp.szNameOld=tagTmp.szNameOld.Trim();
						// Only the first '=' splits, so "a=b=c" yields "b=c" on the right
						// while the left part is "a".
						tagTmp.szNameNew=language.GetStringRight(szLine,'=');
						tagTmp.szNameNew=tagTmp.szNameNew.Trim();
						// The closing tag line is stored too, before the break below, with itself
						// as old text and an empty new text. A line without '=' likewise keeps its
						// whole text as old and maps to empty.
						arr.Add(tagTmp);
					}
					if(szLine.ToUpper().Equals(szGroupBB.ToUpper()))
					{
						break;
					}
				}
			}
			SR.Close();
			//=========3替换相应控件文本
			foreach (Control tmpCtl in iCtls)
			{
				foreach(TAG_CTLLAN tmpItem in arr)
				{
					if(tmpCtl.Text.ToUpper().Equals(tmpItem.szNameOld.ToUpper()))
					{
						// The first match renames the control; a later entry whose old text
						// equals this new text does not rename it again.
						tmpCtl.Text=tmpItem.szNameNew;
						break;
					}
				}

			}
			//=========4.清理资源
			arr.Clear();
		}
	}
}
