/*
 * Contract for plugins that create NAudio players at a requested latency.
 */
using NAudio.Wave;

namespace ExamClient.NAudio
{
	public interface IOutputDevicePlugin
	{
		IWavePlayer CreateDevice(int latency);

		string Name
		{
			get;
		}

		bool IsAvailable
		{
			get;
		}

		int Priority
		{
			get;
		}
	}
}
