using System.IO;

namespace ValnoFen
{
    public static class TransferIO
    {
        /// <summary>
        /// Copies in 1 KB chunks until Read returns 0. Both streams are always closed afterwards,
        /// even on error, so callers must not use them again.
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
        /// Writes sourceData to a temp file and then copies that file to destInfo using the given
        /// mode and access.
        /// </summary>
        public static void TransferFile(byte[] sourceData, FileInfo destInfo,
            FileMode fileMode, FileAccess fileAccess)
        {
            FileStream sourceStream = null;
            FileStream destStream = null;

            try
            {
                FileInfo sourceInfo = new FileInfo(
                    Path.GetTempFileName());

                sourceStream = sourceInfo.OpenWrite();
                sourceStream.Write(sourceData, 0, sourceData.Length);
                // Closes the write handle before reopening the same temp file for reading.
                sourceStream.Close();

                sourceStream = sourceInfo.OpenRead();

                destStream = new FileStream(
                    destInfo.FullName, fileMode, fileAccess);

                TransferFile(sourceStream, destStream);

                sourceStream.Close();

                // The temp file is deleted only on success. If an error is thrown, the finally
                // block still closes the streams but the temp file stays behind.
                sourceInfo.Delete();
            }
            finally
            {
                CloseFileStream(sourceStream);
                CloseFileStream(destStream);
            }
        }

        private static void CloseFileStream(FileStream fileStream)
        {
            if (fileStream != null) fileStream.Close();
        }
    }
}
