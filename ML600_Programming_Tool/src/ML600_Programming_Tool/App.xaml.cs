using System.Windows;
using System.CodeDom;

namespace ML600_Programming_Tool
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
	{
	}

}
