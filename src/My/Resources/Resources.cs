using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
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
					ResourceManager manager = new ResourceManager("ELVOLIN.Resources", typeof(Resources).Assembly);
					Resources.resourceMan = manager;
				}
				return Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return Resources.resourceCulture;
			}
			set
			{
				Resources.resourceCulture = value;
			}
		}

		internal static Icon cabinet
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("cabinet", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Bitmap @checked
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("checked", Resources.resourceCulture));
				return (Bitmap)@object;
			}
		}

		internal static Icon cycet
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("cycet", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Icon DRIVE08B
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("DRIVE08B", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Icon lfrt
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("lfrt", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Icon lsat
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("lsat", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Icon lsatf
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("lsatf", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Icon lsati
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("lsati", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Icon mmt
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("mmt", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Icon tmft
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("tmft", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Bitmap @unchecked
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("unchecked", Resources.resourceCulture));
				return (Bitmap)@object;
			}
		}

		internal static Icon WriterRes
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("WriterRes", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Icon WRTMsetup
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("WRTMsetup", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Icon yat
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("yat", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Icon yats
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("yats", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Icon ydt
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("ydt", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Icon yhdft
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("yhdft", Resources.resourceCulture));
				return (Icon)@object;
			}
		}

		internal static Icon yhdit
		{
			get
			{
				object @object = RuntimeHelpers.GetObjectValue(Resources.ResourceManager.GetObject("yhdit", Resources.resourceCulture));
				return (Icon)@object;
			}
		}
	}
}
