namespace Backslider.My
{
	internal static class MyProject
	{
		private static readonly Microsoft.VisualBasic.Devices.Computer m_Computer = new Microsoft.VisualBasic.Devices.Computer();

		internal static Microsoft.VisualBasic.Devices.Computer Computer {
			get { return m_Computer; }
		}
	}
}
