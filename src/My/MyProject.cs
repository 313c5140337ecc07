using Microsoft.VisualBasic.ApplicationServices;

namespace ELVOLIN.My
{
	/// <summary>
	/// The VB "My" module that the conversion to C# left out
	/// </summary>
	internal static class MyProject
	{
		internal sealed class MyApplication
		{
			internal AssemblyInfo Info { get; } = new AssemblyInfo(typeof(MyProject).Assembly);
		}

		internal static MyApplication Application { get; } = new MyApplication();
	}
}
