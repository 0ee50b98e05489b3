using System.Windows.Forms;
using NAudio.Wave;

namespace BriraVia.NAudio
{
    /// <summary>
    /// 输入文件流
    /// </summary>
    public interface IInputFileFormatPlugin
    {
        /// <summary>
        /// 别名
        /// </summary>
        string Name { get; }
        /// <summary>
        /// 扩展名
        /// </summary>
        string Extension { get; }
        /// <summary>
        /// 创建名为fileName的WAV文件流
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        WaveStream CreateWaveStream(string fileName);
    }

    /// <summary>
    /// 输出设备中本质上只包含CreateDevice方法，它的参数就是延迟，返回效果是设备。
    /// </summary>
    public interface IOutputDevicePlugin
    {
        /// <summary>
        /// 声音播放设备接口
        /// </summary>
        /// <param name="latency"></param>
        /// <returns></returns>
        IWavePlayer CreateDevice(int latency);

        /// <summary>
        /// 别名
        /// </summary>
        string Name { get; }

        /// <summary>
        /// 是否可用
        /// </summary>
        bool IsAvailable { get; }

        /// <summary>
        /// 优先级
        /// </summary>
        int Priority { get; }
    }
}
