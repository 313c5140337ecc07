using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
namespace ELVOLIN.My.Resources
{
	[StandardModule]
	[HideModuleName]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]
	internal sealed class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new ResourceManager("ELVOLIN.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static Icon cabinet
		{
			get
			{
				return (Icon)ResourceManager.GetObject("cabinet", resourceCulture);
			}
		}

		internal static Bitmap @checked
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("checked", resourceCulture);
			}
		}

		internal static Icon cycet
		{
			get
			{
				return (Icon)ResourceManager.GetObject("cycet", resourceCulture);
			}
		}

		internal static Icon DRIVE08B
		{
			get
			{
				return (Icon)ResourceManager.GetObject("DRIVE08B", resourceCulture);
			}
		}

		internal static Icon lfrt
		{
			get
			{
				return (Icon)ResourceManager.GetObject("lfrt", resourceCulture);
			}
		}

		internal static Icon lsat
		{
			get
			{
				return (Icon)ResourceManager.GetObject("lsat", resourceCulture);
			}
		}

		internal static Icon lsatf
		{
			get
			{
				return (Icon)ResourceManager.GetObject("lsatf", resourceCulture);
			}
		}

		internal static Icon lsati
		{
			get
			{
				return (Icon)ResourceManager.GetObject("lsati", resourceCulture);
			}
		}

		internal static Icon mmt
		{
			get
			{
				return (Icon)ResourceManager.GetObject("mmt", resourceCulture);
			}
		}

		internal static Icon tmft
		{
			get
			{
				return (Icon)ResourceManager.GetObject("tmft", resourceCulture);
			}
		}

		internal static Bitmap @unchecked
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("unchecked", resourceCulture);
			}
		}

		internal static Icon WriterRes
		{
			get
			{
				return (Icon)ResourceManager.GetObject("WriterRes", resourceCulture);
			}
		}

		internal static Icon WRTMsetup
		{
			get
			{
				return (Icon)ResourceManager.GetObject("WRTMsetup", resourceCulture);
			}
		}

		internal static Icon yat
		{
			get
			{
				return (Icon)ResourceManager.GetObject("yat", resourceCulture);
			}
		}

		internal static Icon yats
		{
			get
			{
				return (Icon)ResourceManager.GetObject("yats", resourceCulture);
			}
		}

		internal static Icon ydt
		{
			get
			{
				return (Icon)ResourceManager.GetObject("ydt", resourceCulture);
			}
		}

		internal static Icon yhdft
		{
			get
			{
				return (Icon)ResourceManager.GetObject("yhdft", resourceCulture);
			}
		}

		internal static Icon yhdit
		{
			get
			{
				return (Icon)ResourceManager.GetObject("yhdit", resourceCulture);
			}
		}
	}
}
