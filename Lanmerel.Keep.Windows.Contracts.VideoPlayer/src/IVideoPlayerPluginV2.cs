/*
 * Extends the video player plugin contract with disposal and an asynchronous credential update
 * that yields cameras.
 */
namespace Lanmerel.Keep.Windows.Contracts.VideoPlayer
{
	using System;
	using System.Threading.Tasks;

	public interface IVideoPlayerPluginV2 : IVideoPlayerPlugin, IDisposable
	{
		Task<Camera[]> UpdateCredentials();
	}
}
