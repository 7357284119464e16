// Stand-in for the Gdv library's transfer events (FileTransfer): progress and end of a file or dump
// transfer.
using System;

namespace Pridenia.Gdv.FileTransfer
{
  public class FileTransferProgressEventArgs : EventArgs
  {
    public FileTransferProgressEventArgs(long totalBytes, long transferredBytes)
    {
      TotalBytes = totalBytes;
      TransferredBytes = transferredBytes;
      Progress = totalBytes == 0 ? 100 : (int)(transferredBytes * 100 / totalBytes);
    }
    public long TotalBytes { get; }
    public long TransferredBytes { get; }
    public int Progress { get; }
  }

  public class FileTransferCompletedEventArgs : EventArgs
  {
    public FileTransferCompletedEventArgs(Exception exception) { Exception = exception; }
    // null when the transfer succeeded.
    public Exception Exception { get; }
  }

  public class DownloadDumpProgressEventArgs : EventArgs
  {
    public DownloadDumpProgressEventArgs(int currentStep, int totalSteps) { CurrentStep = currentStep; TotalSteps = totalSteps; }
    public int CurrentStep { get; }
    public int TotalSteps { get; }
  }
}
