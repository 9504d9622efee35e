// Stand-in for the JavaBeans Activation Framework (javax.activation): the data source, content handler and flavour types a MIME handler implements.
namespace javax.activation
{
    public interface DataSource
    {
        java.io.InputStream getInputStream();
        java.io.OutputStream getOutputStream();
        string getContentType();
        string getName();
    }

    public interface DataContentHandler
    {
        java.awt.datatransfer.DataFlavor[] getTransferDataFlavors();
        object getTransferData(java.awt.datatransfer.DataFlavor df, DataSource ds);
        object getContent(DataSource ds);
        void writeTo(object obj, string mimeType, java.io.OutputStream os);
    }

    /// <summary>A flavour named by a MIME type and a representation class.</summary>
    public class ActivationDataFlavor : java.awt.datatransfer.DataFlavor
    {
        public ActivationDataFlavor(java.lang.Class representationClass, string mimeType, string humanPresentableName)
            : base(representationClass, mimeType, humanPresentableName) { }

        public ActivationDataFlavor(string mimeType, string humanPresentableName)
            : base(java.lang.Class.FromType(typeof(java.io.InputStream)), mimeType, humanPresentableName) { }
    }
}
