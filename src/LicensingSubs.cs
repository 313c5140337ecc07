using QPSSplitLib;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.Devices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ELVOLIN
{
	[StandardModule]
	internal sealed class SYSLICEN
	{
		private const string RevID = "System Revision: ";

		private const string ErrModID = "SYSLICEN: ";

		private static List<string> xarrValidSN = new List<string>();

		public static LicenseForm frLicense = new LicenseForm();

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public static bool VerifySN(string SerialNumber, [Optional, DefaultParameterValue(false)] ref bool Quiet)
		{
			string text = "";
			bool result = false;
			checked
			{
				int first = 0;
				int num = SYSLICEN.xarrValidSN.Count - 1;
				for (int i = first; i <= num; i++)
				{
					text = text + " " + SYSLICEN.xarrValidSN[i];
					if (Information.IsDate(SYSLICEN.xarrValidSN[i]))
					{
						if (DateAndTime.DateDiff(DateInterval.Day, DateAndTime.Now, Conversions.ToDate(SYSLICEN.xarrValidSN[i]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) > 0L)
						{
							result = true;
							break;
						}
					}
					else
					{
						if (Operators.CompareString(SerialNumber, SYSLICEN.xarrValidSN[i], false) == 0)
						{
							result = true;
							break;
						}
					}
				}
				if (!result & !Quiet)
				{
					SYSLICEN.frLicense.LicErrPnl.Text = string.Concat(new string[]
					{
						"Invalid License Number for QST2010 SN: '",
						SerialNumber,
						"'.\r",
						"Please call Example Instruments Ltd at 555 010-0100 to receive correct license number. \r",
						text
					});
					SYSLICEN.frLicense.Text = My.MyProject.Application.Info.AssemblyName + " License Error.";
					modMain.GShowForm<LicenseForm>(ref SYSLICEN.frLicense);
					SYSLICEN.frLicense.TopMost = true;
				}
				return result;
			}
		}

		public static bool GetListOfValidSN(ref string appname, ref string Key)
		{
			SYSLICEN.xarrValidSN.Clear();
			string text2 = modMain.AppDataPath + "\\" + appname + ".LIC";
			bool flag = false;
			bool expired = false;
			bool result;
			if (!File.Exists(text2))
			{
				modMain.GShowForm<LicenseForm>(ref SYSLICEN.frLicense);
				SYSLICEN.frLicense.LicErrPnl.Text = "This is an evaluation copy.  It is expired.  To receive a registered copy, please contact Example Instruments Ltd at 555 010-0100.";
				SYSLICEN.frLicense.Text = appname + " Evaluation Notice";
				result = false;
			}
			else
			{
				StreamReader streamReader = new StreamReader(text2);
				try
				{
					while (!streamReader.EndOfStream)
					{
						string text3 = streamReader.ReadLine();
						string text4 = Strings.Trim(Strings.Mid(text3, 13));
						if (!Information.IsDate(text4))
						{
							string text5 = text4 + appname + Key;
							string expected = SYSLICEN.MakeSerialNumber(ref text5, Strings.Len(text5));
							if (Strings.StrComp(Strings.Left(text3, 11), expected, CompareMethod.Binary) == 0)
							{
								flag = true;
								SYSLICEN.xarrValidSN.Add(text4);
							}
						}
						else
						{
							string text6 = Strings.Trim(Strings.Mid(text3, 13));
							string text7 = text6 + appname + Key;
							string expectedDated = SYSLICEN.MakeSerialNumber(ref text7, Strings.Len(text7));
							if (Strings.StrComp(Strings.Left(text3, 11), expectedDated, CompareMethod.Binary) == 0 & Information.IsDate(text6))
							{
								long daysLeft = DateAndTime.DateDiff(DateInterval.Day, DateAndTime.Now, Conversions.ToDate(text6), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
								if (daysLeft > 0L)
								{
									flag = true;
									modMain.GShowForm<LicenseForm>(ref SYSLICEN.frLicense);
									SYSLICEN.frLicense.LicErrPnl.Text = string.Concat(new string[]
									{
										"This is an evaluation copy.  It will expire in ",
										Conversions.ToString(daysLeft),
										" days.  To receive a registered copy, please contact Example Instruments Ltd at 555 010-0100."
									});
									SYSLICEN.frLicense.Text = appname + " Evaluation Notice";
									SYSLICEN.frLicense.TopMost = true;
									SYSLICEN.xarrValidSN.Add(text4);
									break;
								}
								modMain.GShowForm<LicenseForm>(ref SYSLICEN.frLicense);
								SYSLICEN.frLicense.LicErrPnl.Text = "This is an evaluation copy.  It is expired.  To receive a registered copy, please contact Example Instruments Ltd at 555 010-0100.";
								SYSLICEN.frLicense.Text = appname + " Evaluation Notice";
								SYSLICEN.frLicense.TopMost = true;
								expired = true;
								break;
							}
						}
					}
					if (!flag & !expired)
					{
						modMain.GShowForm<LicenseForm>(ref SYSLICEN.frLicense);
						SYSLICEN.frLicense.LicErrPnl.Text = string.Concat(new string[]
						{
							"Invalid License Number for ",
							appname,
							".\r",
							"Please call Example Instruments Ltd at 555 010-0100 to receive correct license number."
						});
						SYSLICEN.frLicense.Text = appname + " License Error.";
						SYSLICEN.frLicense.TopMost = true;
					}
				}
				finally
				{
					if (streamReader != null)
					{
						((IDisposable)streamReader).Dispose();
					}
				}
				if (expired)
				{
					File.Delete(text2);
				}
				result = flag;
			}
			return result;
		}

		private static uint CalcCRC(ref string buf, ref int cnt, ref uint r)
		{
			checked
			{
				int first = 1;
				int num = cnt;
				for (int i = first; i <= num; i++)
				{
					int num2 = Strings.Asc(Strings.Mid(buf, i, 1));
					int num3 = 0;
					do
					{
						if (((ulong)((long)num2 & 1L) ^ (ulong)r & 1uL) != 0uL)
						{
							r = ((uint)((ulong)r >> 1) ^ 3988292384u);
						}
						else
						{
							r = (uint)((ulong)r >> 1);
						}
						num2 >>= 1;
						num3++;
					}
					while (num3 <= 7);
				}
				return r;
			}
		}

		public static string MakeSerialNumber(ref string sBuf, int nLen)
		{
			uint num = 4294967295u;
			uint num2 = SYSLICEN.CalcCRC(ref sBuf, ref nLen, ref num);
			string text = num2.ToString("D9");
			checked
			{
				return Strings.Mid(text, 4, 2) + "-" + Strings.Mid(text, 6, 4) + "-" + Strings.Mid(text, 1, 3);
			}
		}
	}
}
