using NAudio.Wave;

namespace ExamClient.NAudio
{
	/// <summary>
	/// 听力录音: the question editor takes MP3 and WAV files.
	/// </summary>
	public class Mp3InputFilePlugin : IInputFileFormatPlugin
	{
		public string Name => "MP3 File";

		public string Extension => ".mp3";

		public WaveStream CreateWaveStream(string fileName)
		{
			return new Mp3FileReader(fileName);
		}
	}

	public class WaveInputFilePlugin : IInputFileFormatPlugin
	{
		public string Name => "WAV File";

		public string Extension => ".wav";

		public WaveStream CreateWaveStream(string fileName)
		{
			return new WaveFileReader(fileName);
		}
	}

	/// <summary>
	/// 声卡 (WaveOut, on its own thread: no window needed)
	/// </summary>
	public class WaveOutPlugin : IOutputDevicePlugin
	{
		public IWavePlayer CreateDevice(int latency)
		{
			return new WaveOutEvent { DesiredLatency = latency };
		}

		public string Name => "WaveOut";

		public bool IsAvailable => WaveOut.DeviceCount > 0;

		public int Priority => 1;
	}
}
