/*
 * NAudio plumbing for the speech feature. Format plugins open AIFF, MP3 and WAV files as
 * WaveStreams, and NAudioReader passes samples straight through from its source. NAudioRecorder
 * writes microphone input to a WAV file and reports elapsed seconds after each buffer; call
 * SetFileName before StartRec. WaveOutPlugin builds the playback device.
 */
using System;
using NAudio.Wave;

namespace BriraVia.NAudio
{

    class AiffInputFilePlugin : IInputFileFormatPlugin
    {
        public string Name => "AIFF File";

        public string Extension => ".aiff";

        public WaveStream CreateWaveStream(string fileName)
        {
            return new AiffFileReader(fileName);
        }
    }

    class Mp3InputFilePlugin : IInputFileFormatPlugin
    {
        public string Name => "MP3 File";

        public string Extension => ".mp3";

        public WaveStream CreateWaveStream(string fileName)
        {
            return new Mp3FileReader(fileName);
        }
    }

    public class NAudioReader : ISampleProvider
    {
        readonly ISampleProvider source;

        /// <summary>
        /// fftLength is only validated and is not stored; Read and WaveFormat come straight from
        /// source.
        /// </summary>
        public NAudioReader(ISampleProvider source, int fftLength = 1024)
        {
            if (!IsPowerOfTwo(fftLength))
            {
                throw new ArgumentException("FFT Length must be a power of two");
            }
            this.source = source;
        }

        /// <summary>
        /// x &amp; (x - 1) clears the lowest set bit, so the result is zero only when at most one
        /// bit is set. For example, 1024 &amp; 1023 is 0 and passes, while 1000 &amp; 999 is not 0
        /// and throws. Zero also passes.
        /// </summary>
        static bool IsPowerOfTwo(int x)
        {
            return (x & (x - 1)) == 0;
        }

        public WaveFormat WaveFormat => source.WaveFormat;

        public int Read(float[] buffer, int offset, int count)
        {
            return source.Read(buffer, offset, count);
        }
    }

    /// <summary> NAudio 프로그램에 종속되는 PCM 데이터 처리 클래스.
    /// </summary>
    class NAudioRecorder : BriraVia.Interface.ISpeechRecorder
    {
        /// <summary>
        /// Both fields are null outside a recording: StartRec creates them and the RecordingStopped
        /// handler disposes and clears them.
        /// </summary>
        public WaveIn waveSource = null;
        public WaveFileWriter waveFile = null;

        public event Action<int> DataAvailable;

        string fileName = string.Empty;


        public void StartRec()
        {
            //기기 입력(마이크, 라인 입력 등)이 없을 경우 예외 발생
            waveSource = new WaveIn();
            // 4000 Hz, 16-bit, mono gives AverageBytesPerSecond = 4000 × 2 × 1 = 8000, which the
            // elapsed-time calculation below divides by.
            waveSource.WaveFormat = new WaveFormat(4000, 16, 1);

            waveSource.DataAvailable += new EventHandler<WaveInEventArgs>(waveSource_DataAvailable);
            waveSource.RecordingStopped += new EventHandler<StoppedEventArgs>(waveSource_RecordingStopped);

            waveFile = new WaveFileWriter(fileName, waveSource.WaveFormat);
            waveSource.StartRecording();
        }

        public void StopRec()
        {
            if (waveSource != null)
            {
                waveSource.StopRecording();
            }
        }

        public void SetFileName(string fileName) 
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// 녹음 시, 버퍼에 저장된 음성을 파일에 기록
        /// <para> WaveFormat - PCM, 1ch, 4khz, 16bit</para>
        /// </summary>
        void waveSource_DataAvailable(object sender, WaveInEventArgs e)
        {
            if (waveFile != null)
            {
                waveFile.Write(e.Buffer, 0, e.BytesRecorded);
                // Flushing after every buffer keeps the file on disk current while recording
                // continues.
                waveFile.Flush();

                // Integer division truncates to whole seconds; 20000 bytes / 8000 gives 2, not
                // 2.5.
                int recordTime = (int)(waveFile.Length / waveFile.WaveFormat.AverageBytesPerSecond);
                DataAvailable(recordTime);
            }
        }

        /// <summary>
        /// 녹음 중지 시 호출 되는 이벤트
        /// </summary>
        void waveSource_RecordingStopped(object sender, StoppedEventArgs e) 
        {
            // Runs after StopRec once the device has stopped. Disposing the writer finishes the
            // WAV file, and nulling the fields makes a repeat StopRec a no-op.
            if (waveSource != null) 
            {
                waveSource.Dispose();
                waveSource = null;
            }

            if (waveFile != null)
            {
                waveFile.Dispose();
                waveFile = null;
            }

        }
    }



    class WaveInputFilePlugin : IInputFileFormatPlugin
    {
        public string Name => "WAV file";

        public string Extension => ".wav";

        public WaveStream CreateWaveStream(string fileName)
        {
            WaveStream waveStream = new WaveFileReader(fileName);
            // Encodings other than PCM and IEEE float are converted to PCM, then wrapped so that
            // reads and repositioning stay aligned to whole blocks.
            if (waveStream.WaveFormat.Encoding != WaveFormatEncoding.Pcm &&
                waveStream.WaveFormat.Encoding != WaveFormatEncoding.IeeeFloat)
            {
                waveStream = WaveFormatConversionStream.CreatePcmStream(waveStream);
                waveStream = new BlockAlignReductionStream(waveStream);
            }
            return waveStream;
        }
    }

    class WaveOutPlugin : IOutputDevicePlugin
    {
        public IWavePlayer CreateDevice(int latency)
        {
            IWavePlayer player;
            // mode is fixed to Event, so this returns a WaveOutEvent on device 0 with the given
            // latency.
            WaveCallbackStrategy mode = WaveCallbackStrategy.Event;
            if (mode == WaveCallbackStrategy.Event)
            {
                player = new WaveOutEvent()
                {
                    DeviceNumber = 0,
                    DesiredLatency = latency
                };
            }
            else
            {
                player = new WaveOut(mode == WaveCallbackStrategy.NewWindow ? WaveCallbackInfo.NewWindow() : WaveCallbackInfo.FunctionCallback())
                {
                    DeviceNumber = 0,
                    DesiredLatency = latency
                };
            }
            return player;
        }

        public string Name => "WaveOut";

        /// <summary>
        /// Available only when at least one WaveOut device is present.
        /// </summary>
        public bool IsAvailable => WaveOut.DeviceCount > 0;

        public int Priority => 1;
    }
}
