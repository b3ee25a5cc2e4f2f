namespace Mainform
{
	/// <summary>
	/// The state WaitProc is handed: the wait registration, unregistered once the wait has fired.
	/// </summary>
	public class Taskinfo
	{
		public System.Threading.RegisteredWaitHandle handle;
	}
}
