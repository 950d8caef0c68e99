/*
 * Holds one shared MyComputer instance, created once and exposed through Computer.
 */
namespace Backslider.My
{
	internal static class MyProject
	{
		private static readonly MyComputer m_Computer = new MyComputer();

		internal static MyComputer Computer {
			get { return m_Computer; }
		}
	}
}
