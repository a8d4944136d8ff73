/*
 * Copies file data between streams in 1024-byte chunks, either from one open FileStream to another
 * or from a byte array staged first in a temp file; in both cases the streams are closed before
 * returning.
 */
using System.IO;

namespace ValnoFen
{
    public static class TransferIO
    {
        /// <summary>
        /// Takes ownership of both streams and closes them even when a read or write throws.
        /// Example: a 2500-byte source reads 1024, 1024 and 452 bytes, then 0, which ends the loop.
        /// </summary>
        public static void TransferFile(FileStream sourceStream,
            FileStream destStream)
        {
            try
            {
                byte[] inBuffer = new byte[1024];

                int bytesRead = 0;

                while ((bytesRead = sourceStream.Read(inBuffer, 0,
                    inBuffer.Length)) > 0)
                {
                    destStream.Write(inBuffer, 0, bytesRead);
                }
            }
            finally
            {
                CloseFileStream(sourceStream);
                CloseFileStream(destStream);
            }
        }

        /// <summary>
        /// fileMode and fileAccess go straight to the destination FileStream, so they decide
        /// whether it is created, truncated or appended.
        /// </summary>
        public static void TransferFile(byte[] sourceData, FileInfo destInfo,
            FileMode fileMode, FileAccess fileAccess)
        {
            FileStream sourceStream = null;
            FileStream destStream = null;
            FileInfo sourceInfo = null;

            try
            {
                sourceInfo = new FileInfo(
                    Path.GetTempFileName());

                sourceStream = sourceInfo.OpenWrite();
                sourceStream.Write(sourceData, 0, sourceData.Length);
                // Closing flushes the written bytes before the same file is opened for reading.
                sourceStream.Close();

                sourceStream = sourceInfo.OpenRead();

                destStream = new FileStream(
                    destInfo.FullName, fileMode, fileAccess);

                // This overload closes both streams, so the later Close calls act on streams that
                // are already closed.
                TransferFile(sourceStream, destStream);

                sourceStream.Close();
            }
            finally
            {
                CloseFileStream(sourceStream);
                CloseFileStream(destStream);
                // The temp file is deleted once its streams are closed, also when an error is
                // thrown.
                if (sourceInfo != null) sourceInfo.Delete();
            }
        }

        private static void CloseFileStream(FileStream fileStream)
        {
            if (fileStream != null) fileStream.Close();
        }
    }
}
