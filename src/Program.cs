// The start: runs ValdeTo's MainView on the device stand-in, the console (see README).
static class Program
{
	static void Main()
	{
		new ValdeTo.MainView().Run(System.Console.In, System.Console.Out);
	}
}
