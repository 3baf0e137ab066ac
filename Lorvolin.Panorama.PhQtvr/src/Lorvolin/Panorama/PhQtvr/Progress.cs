namespace Lorvolin.Panorama.PhQtvr
{
    /// <summary>
    /// 進捗通知
    /// </summary>
    /// <param name="progress">進捗値</param>
    /// <param name="restTime">残り時間</param>
    public delegate void Progress(int progress, int restTime);
}
