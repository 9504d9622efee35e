using br.com.prinodor.pkix.x509;
using java.io;
using java.net;
using System;

namespace sdk_base_com
{
    /// <summary>
    /// COM-exposed class. Its GUIDs and DispIds make up the binary contract for COM clients, so
    /// they must not change once clients are registered.
    /// </summary>
    [Microsoft.VisualBasic.ComClass("1E4EE18D-861E-4508-B7C0-234AB97566A1", "6A8DBCDA-7228-435C-A2D2-8094D7966E38", "AE2E6AD5-8C2D-43A5-8F91-D36A6E60CC7C")]
    [System.Runtime.InteropServices.Guid("1E4EE18D-861E-4508-B7C0-234AB97566A1")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TimeStampDocument : TimeStampDocument._TimeStampDocument
    {
        /// <summary>
        /// The typelibid of this class as reported by VBs tlb browser
        /// </summary>
        public const string ClassId = "1E4EE18D-861E-4508-B7C0-234AB97566A1";

        /// <summary>
        /// The interfaceid of the interface to this class as reported by VBs tlb browser
        /// </summary>
        public const string InterfaceId = "6A8DBCDA-7228-435C-A2D2-8094D7966E38";

        /// <summary>
        /// The eventid of the events of this class as reported by VBs tlb browser
        /// </summary>
        public const string EventsId = "AE2E6AD5-8C2D-43A5-8F91-D36A6E60CC7C";
        /// <summary>
        /// Registers the security provider that the other classes in this library depend on.
        /// </summary>
        public TimeStampDocument()
        {
            Util.checkProvider();
        }

        /// <summary>
        /// Reservado para configurar o acesso a TSA; sem efeito
        /// </summary>
        /// <param name="tsaAddress">Endereco tsa</param>
        /// <param name="tsaProtocol">Protocolo http ou https</param>
        /// <param name="tsaPort">Porta tcpip de acesso</param>
        public void init(string tsaAddress, string tsaProtocol, int tsaPort)
        {

        }

        /// <summary>
        /// Reservado para obter TS de um documento; sem efeito
        /// </summary>
        public void getTimeStamp()
        {
          
        }

        /// <summary>
        /// Dispatch interface for COM. Any new member needs a new DispId, and existing DispIds must
        /// keep their numbers.
        /// </summary>
        [System.Runtime.InteropServices.Guid("6A8DBCDA-7228-435C-A2D2-8094D7966E38")]
        [System.Runtime.InteropServices.ComVisible(true)]
        public interface _TimeStampDocument
        {
            [System.Runtime.InteropServices.DispId(1)]
            void init(string tsaAddress, string tsaProtocol, int tsaPort);

            [System.Runtime.InteropServices.DispId(2)]
            void getTimeStamp();
        }
    }
}
