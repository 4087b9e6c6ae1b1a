/*
 * Application class with no startup logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace _355701_Popup
{
	public partial class App : Application
	{
		public App()
		{
		}
	}
}
