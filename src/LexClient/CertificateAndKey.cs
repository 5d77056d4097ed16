/*
 * Holds a certificate and a PKCS12 blob as two raw byte arrays.
 */
namespace AlleLio.LexClient
{
	public struct CertificateAndKey
	{
		public byte[] Certificate;
		public byte[] PKCS12;
	}
}
