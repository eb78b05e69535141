/*
 * Starts the application by running an LfCZo1 form with visual styles enabled.
 */
using System.Windows.Forms;

namespace LfCZo1 {
	static class Program
	{
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new LfCZo1());
		}
	}
}
