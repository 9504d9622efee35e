using System;
using br.com.prinodor.pkix.ess;
using br.com.prinodor.pkix.tsp;
using br.com.prinodor.pkix.tsp.transport;
using br.com.prinodor.pkix.tsp.validator.profile;
using Xunit;

namespace Apolo.Tests
{
    public class TspTests
    {
        // A time-stamp request travels over TCP in a frame (RFC 3161, 3.3): a 4-byte length, the
        // flag byte and the value; the receiving side rebuilds the message type from the flag.
        [Fact]
        public void TcpFrameCarriesTheRequestToTheOtherSide()
        {
            sbyte[] pedido = { 0x30, 0x03, 0x02, 0x01, 0x01 };
            sbyte[] quadro = new TcpTsaMessage(pedido).getEncoded();

            Assert.Equal(new sbyte[] { 0, 0, 0, 6, TcpTsaMessage.FLAG, 0x30, 0x03, 0x02, 0x01, 0x01 }, quadro);
            TcpTsaMessage recebida = Assert.IsType<TcpTsaMessage>(TcpMessage.getInstance(quadro));
            Assert.Equal(pedido, recebida.getMessage());
        }

        // A frame whose length field does not match the bytes received is refused.
        [Fact]
        public void TcpFrameWithWrongLengthIsRefused()
        {
            sbyte[] quadro = new TcpTsaMessage(new sbyte[] { 1, 2, 3 }).getEncoded();
            sbyte[] cortado = new sbyte[quadro.Length - 1];
            Array.Copy(quadro, cortado, cortado.Length);

            Assert.Throws<TcpMessageException>(() => TcpMessage.getInstance(cortado));
        }

        // The TSA checks each request against the ETSI TS 101 861 profile: a SHA1 imprint of 20
        // bytes passes; an MD5 imprint of 20 bytes is refused with a rejection response whose
        // failure info is badDataFormat.
        [Fact]
        public void EtsiProfileRejectsImprintOfWrongLength()
        {
            RequestProfileValidator perfil = RequestProfileValidator.createETSITS101861Validator();
            perfil.validateRequest(new TSPRequest(new TSPMessageImprint("SHA1", new sbyte[20])));

            var erro = Assert.Throws<RequestNotValidException>(() => perfil.validateRequest(new TSPRequest(new TSPMessageImprint("MD5", new sbyte[20]))));
            TSPStatusInfo status = erro.getResponse().getStatusInfo();
            Assert.Same(TSPStatus.REJECTION, status.getStatus());
            Assert.True(status.getFailureInfo().isBadDataFormat());
            Assert.False(status.getFailureInfo().isBadAlg());
        }

        // Encoding the ESS signing-certificate attribute needs the ASN.1 module, which no J128
        // licence grants in this build.
        [Fact]
        public void EssSigningCertificateAttributeIsRefusedByTheLicence()
        {
            var atributo = new ESSSigningCertificateAttribute(new ESSSigningCertificate());
            Exception erro = Assert.ThrowsAny<Exception>(() => atributo.getAttributeValues());
            while (erro is TypeInitializationException)
                erro = erro.InnerException;
            Assert.Equal("java.lang.SecurityException", erro.GetType().FullName);
            Assert.Equal("ungranted action", erro.Message);
        }
    }
}
