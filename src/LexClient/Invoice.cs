using System;

namespace AlleLio.LexClient
{
	/// <summary>
	/// The numbers are wire values and are not in lifecycle order. Never renumber them, and compare
	/// by name rather than by numeric ordering.
	/// </summary>
	public enum InvoiceStatus
	{
		Accepted = 16,
		Finished = 14,
		Processing = 11,
		Failed = 15,
		Canceled = 12,
		Repeat = 13
	}
	public enum ContentType
	{
		Text = 0,
		Html = 1
	}
	/// <summary>
	/// The values are persisted and exchanged as integers, so new members must get new numbers
	/// instead of reusing existing ones.
	/// </summary>
	public enum DeliveryType
	{
		Unknown = 0,
		Email = 1,
		Lettershop = 2,
		Siacon = 3,

		ZUGFeRD_Basic = 4,
		ZUGFeRD_Comfort = 5,
		XRechnung = 6,
		ZUGFeRD_Extended = 7,
	}
	/// <summary>
	/// The numbers do not follow the ZUGFeRD version order (1.0 Basic is 8, 2.0 Basic is 4), so
	/// never infer the version from the numeric value.
	/// </summary>
	public enum MetadataConversionProfile
	{
		None = 0,
		ZUGFeRD10BasicOpenTrans = 1,
		ZUGFeRD10ComfortOpenTrans = 2,
		ZUGFeRD10ExtendedOpenTrans = 3,
		ZUGFeRD20Basic = 4,
		ZUGFeRD20EN16931Comfort = 5,
		ZUGFeRD20Extended = 6,
		XRechnung = 7,
		ZUGFeRD10Basic = 8,
		ZUGFeRD10Comfort = 9,
		ZUGFeRD10Extended = 10
	}
	/// <summary>
	/// A plain value struct. All flags default to false and the profile to None (0).
	/// </summary>
	public struct InvoiceOptions
	{
		public bool OnEmailErrorSendAsLettershop;
		public bool UseCustomerEmailAsFrom;
		public bool SignatureCheckReport;
		public MetadataConversionProfile GenerateMetadataConversion;
	}

	// Antwort bei einer gewünschten Statusänderung in einen Endzustand
	[Serializable]
	public struct InvoiceGetStatusResponse
	{
		/// <summary>
		/// Status der InvoiceID
		/// </summary>
		public InvoiceStatus InvoiceStatus;
		/// <summary>
		/// Zeitpunkt der Rechnungsbereitstellung (Signatur, Lettershop, Versand, Protokoll)  "fertig gestellt"
		/// </summary>
		public DateTime DeliveryTime;
		/// <summary>
		/// Letztes Übertragungsdatum
		/// </summary>
		public DateTime LastRepetition;
		/// <summary>
		/// Zeitpunkt, bis zu dem ein Storno noch möglich ist
		/// </summary>
		public DateTime CancelingTime;
		/// <summary>
		/// Signierte PDF-Rechnung mit hinzugefügten Protokoll-PDF-Seiten des Bearbeitungsstatus (Bex)
		/// </summary>
		public byte[] SignedPDFInvoice;
		/// <summary>
		/// Protokoll (Bex)
		/// </summary>
		public string Protocol;
		/// <summary>
		/// Wie wurde die Rechnung bereitgestellt (ZUGFeRD = selten in der Praxis)
		/// </summary>
		public DeliveryType DeliveryType;
		/// <summary>
		/// Zeitpunkt, zu dem der Status angefragt wurde.
		/// Nur wichtig, falls Status "Processing" ist.
		/// </summary>
		public DateTime RequestTime;

		/// <summary>
		/// Prints only the length of the PDF, or "null", instead of the bytes. The DateTime fields
		/// use the current culture's format.
		/// </summary>
		public override string ToString()
		{
			return "InvoiceStatus:" + InvoiceStatus.ToString()
				+ "\nDeliveryTime:" + DeliveryTime.ToString()
				+ "\nLastRepetition:" + LastRepetition.ToString()
				+ "\nCancelingTime:" + CancelingTime.ToString()
				+ "\nSignedPDFInvoice: <binary> len:" + (SignedPDFInvoice == null ? "null" : SignedPDFInvoice.Length.ToString())
				+ "\nProtocol:" + Protocol
				+ "\nDeliveryType:" + DeliveryType.ToString()
				+ "\nRequestTime:" + RequestTime.ToString()
				+ "\n";
		}

		/// <summary>
		/// Only Canceled, Failed and Finished count as final. Accepted, Processing and Repeat
		/// return false, so callers keep polling for them. A newly added enum member is treated as
		/// not final unless it is listed here.
		/// </summary>
		public static bool IsFinalStatus(InvoiceStatus l_Status)
		{
			switch (l_Status)
			{
				case InvoiceStatus.Canceled:
				case InvoiceStatus.Failed:
				case InvoiceStatus.Finished:
					return true;
				default:
					return false;
			}
		}
	}
}
