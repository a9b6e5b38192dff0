namespace Miretra.EventManager
{
	/// <summary>
	/// Interface of Event Handler
	/// </summary>
	public interface IEvHandler

	{
		/// <summary>
		/// Handles the app event.
		/// </summary>
		/// <param name="appEvent">App event.</param>
		void HandleAppEvent(EvBase appEvent);
	}
}
