/*
 * Opens file streams for a certificate store, reading from one path and writing to another, or
 * using the same path for both. Each call opens a new stream that the caller must close.
 */
namespace br.com.prinodor.sdk.manager.stream
{
    public class FileCertificateStream : ICertificateStream
    {
        private string inputFileName;
        private string outputFileName;

        public FileCertificateStream(string fileName)
            : this(fileName, fileName)
        {
        }

        public FileCertificateStream(string inputFileName, string outputFileName)
        {
            this.inputFileName = inputFileName;
            this.outputFileName = outputFileName;
        }

        public virtual java.io.InputStream getInputStream()
        {
            java.io.File inputFile = new java.io.File(inputFileName);
            // Returns null rather than throwing when the input file does not exist.
            return (inputFile.exists()) ? new java.io.FileInputStream(inputFileName):null;
        }

        public virtual java.io.OutputStream getOutputStream()
        {
            // With a single file name this truncates the file being read, so output should be
            // opened only after the input has been consumed.
            return new java.io.FileOutputStream(outputFileName);
        }
    }
}
