/*
 * Defines the data sent with download and upload progress events: total bytes, bytes moved so far,
 * progress and speed, plus the received buffer for downloads. Also declares the two delegate types
 * whose handlers receive these structs.
 */
using System.Windows.Forms;
namespace HttpProc
{
    #region WebClientEvent
    #region WebClientDownLoad Event
    public struct DownloadEventArgs
    {
        public long totalBytes;
        public long bytesReceived;
        public double ReceiveProgress;
        public byte[] receivedBuffer;
        public double receiveSpeed;
    }

    #endregion
    #region WebClientUpLoad Event
    public struct UploadEventArgs
    {
        public long totalBytes;
        public long bytesSent;
        public double sendProgress;
        public double sendSpeed;
    }

    #endregion

    public delegate void WebClientDownloadEvent(object sender, DownloadEventArgs e);
    public delegate void WebClientUploadEvent(object sender, UploadEventArgs e);
    #endregion
}
