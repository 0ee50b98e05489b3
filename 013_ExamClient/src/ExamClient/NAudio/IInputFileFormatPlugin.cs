/*
 * Contract for plugins that name a file format, give its extension, and open such files as NAudio
 * wave streams.
 */
using NAudio.Wave;

namespace ExamClient.NAudio
{
	public interface IInputFileFormatPlugin
	{
		string Name
		{
			get;
		}

		string Extension
		{
			get;
		}

		WaveStream CreateWaveStream(string fileName);
	}
}
