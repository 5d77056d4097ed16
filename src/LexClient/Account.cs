using System;

namespace AlleLio.LexClient
{

	/// <summary>
	/// Flat contact and bank record, embedded in both create requests and data responses. Every
	/// field is a string, so unset fields stay null and print as empty in ToString.
	/// </summary>
	[Serializable]
	public struct AccountData
	{
		public string Title;
		public string FirstName;
		public string Name;
		public string Company;
		public string CompanyAddition;
		public string Street;
		public string Housenumber;
		public string City;
		public string PostalCode;
		public string Country;
		public string Phone1;
		public string Phone2;
		public string Fax;
		public string Email;
		public string LexCustomerID;
		public string ServicePassword;
		public string BankAccountNumber;
		public string BankAccountHolder;
		public string BankNumber;
		public string BankName;
		public string IBAN;
		public string BIC;
		public string Salutation;
		/// <summary>
		/// One "Key:value" line per field, each ending in a newline, so other ToString methods can
		/// append their own lines directly after it.
		/// </summary>
		public override string ToString()
		{
			return "Title:" + Title 
				+ "\nFirstName:" + FirstName 
				+ "\nName:" + Name 
				+ "\nCompany:" + Company
				+ "\nCompanyAddition:" + CompanyAddition 
				+ "\nStreet:" + Street 
				+ "\nHousenumber:" + Housenumber 
				+ "\nCity:" + City 
				+ "\nPostalCode:" + PostalCode 
				+ "\nCountry:" + Country 
				+ "\nPhone1:" + Phone1 
				+ "\nPhone2:" + Phone2
				+ "\nFax:" + Fax 
				+ "\nEmail:" + Email 
				+ "\nLexCustomerID:" + LexCustomerID 
				+ "\nServicePassword:" + ServicePassword 
				+ "\nBankAccountNumber:" + BankAccountNumber
				+ "\nBankAccountHolder:" + BankAccountHolder 
				+ "\nBankNumber:" + BankNumber
				+ "\nBankName:" + BankName
				+ "\nIBAN:" + IBAN
				+ "\nBIC:" + BIC
				+ "\nSalutation:" + Salutation
				+ "\n";
		}
	}
	/// <summary>
	/// Both flags default to false when the struct is not set.
	/// </summary>
	[Serializable]
	public struct AccountStatus
	{
		public bool Revoked;
		public bool Authenticated;
		public override string ToString()
		{
			return "Revoked:" + Revoked.ToString()
				+ "\nAuthenticated:" + Authenticated.ToString()
				+ "\n";
		}
	}

	[Serializable]
	public struct AccountCreateRequest
	{
		public AccountData AccountData;
		public string Product;
		public Guid DatabaseGuid;
		public string AccountID;
		public byte[] Certificate;
		public string LexwareKey;
		/// <summary>
		/// Starts with the full AccountData text, then the request's own fields. The Certificate
		/// bytes are left out of the output.
		/// </summary>
		public override string ToString()
		{
			return AccountData.ToString() 
				+ "Product:" + Product
				+ "\nDatabaseGuid:" + DatabaseGuid.ToString()
				+ "\nAccountID:" + AccountID 
				+ "\nLexwareKey:" + LexwareKey 
				+ "\n";
		}
	}

	[Serializable]
	public struct AccountGetDataRequest
	{
		public string Version;
		public override string ToString()
		{
			return "Version:" + Version 
				+ "\n";
		}
	}

	/// <summary>
	/// The XmlRoot namespace must match what the service sends, or XmlSerializer will not recognise
	/// the root element.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.allelio.com/ErpAccountGetDataResponse.xsd")]
	public struct AccountGetDataResponse
	{
		/// <summary>
		/// Vollstaendige Daten des Accounts
		/// </summary>
		public AccountData AccountData;
		/// <summary>
		/// Status des Accounts
		/// </summary>
		public AccountStatus AccountStatus;
		/// <summary>
		/// Anzahl kostenfreier Signaturen
		/// </summary>
		public int FreeSignaturesTotal;
		/// <summary>
		/// Anzahl bereits verbrauchter kostenfreier Signaturen
		/// </summary>
		public int FreeSignaturesUsed;
		/// <summary>
		/// Neuigkeiten
		/// </summary>
		public string News;
		/// <summary>
		/// Gibt an, ob der Benutzer berechtigt ist, Leistungen auf Rechnung zu nutzen
		/// </summary>
		public bool Invoiced;
		/// <summary>
		/// Gibt bei Invoiced=true an, bis zu welchem Datum der Benutzer berechtigt ist, Leistungen auf Rechnung zu nutzen
		/// </summary>
		public long InvoicedUntil;
		/// <summary>
		/// InvoicedUntil is read as DateTime ticks. For example, 0 prints as 01.01.0001 in a German
		/// culture. A value outside the DateTime tick range throws ArgumentOutOfRangeException.
		/// </summary>
		public override string ToString()
		{
			return AccountData.ToString()
				+ AccountStatus.ToString()
				+ "FreeTotal:" + FreeSignaturesTotal.ToString()
				+ "\nFreeUsed:" + FreeSignaturesUsed.ToString()
				+ "\nNewsString:" + News
				+ "\nInvoiced:" + Invoiced.ToString()
				+ "\nInvoicedUntil:" + new DateTime(InvoicedUntil).ToShortDateString()
				+ "\n";
		}
	}

	/// <summary>
	/// A period given as two tick counts. Nothing here checks that Start is not after End.
	/// </summary>
	[Serializable]
	public struct AccountGetBookingsRequest
	{
		// Start und Ende gibt die Periode als Anzahl von Ticks vom 1.1.1970 0:00:00 Ortszeit aus
		public long Start;
		public long End;
		public override string ToString()
		{
			return "From " + Start.ToString() + " to " + End.ToString()
				+ "\n";
		}
	}
#region Einstellungen
	/// <summary>
	/// The version is a string holding a tick count, not a dotted version number.
	/// </summary>
	[Serializable]
	public struct GetProductVersionExpirationRequest
	{
		/// <summary>
		/// Aktuelle Software-Version des Clients
		/// File.GetLastWriteTimeUtc().Ticks
		/// </summary>
		public string Version;
		/// <summary>
		/// ID des Produktes, für das die Version abgefragt wird.
		/// "Castor" für XiPlus Factoring
		/// "Lyra" für XiLexware Mahnen
		/// "Vega" für XiLexware Rechnungen
		/// "Sirius" für XiLexware Service PRO
		/// </summary>
		public string ProductID;
		public override string ToString()
		{
			return "Product: " + ProductID
				 + "\nVersion: " + Version
				 + "\n";
		}
	}
#endregion
#region Briefpreisabfrage
	/// <summary>
	/// Fragt den aktuellen Brief-Preis ab und wird als "Benutzung" dem Account gutgeschrieben bzw. dem Drittanbieter in Rechnung gestellt
	/// Dieses Accounting findet jedoch zu einem spaeteren Zeitpunkt statt. Es geht hier nur um die Preisauskunft.
	/// </summary>
	[Serializable]
	public struct GetNewLetterPriceRequest
	{
		/// <summary>
		/// Land des Briefempfaengers ("Germany" oder "Deutschland")
		/// </summary>
		public string Country;
		/// <summary>
		/// Soll der Brief farbig sein?
		/// </summary>
		public bool Color;
		/// <summary>
		/// Anzahl der Seiten des Briefes. Mit Decklage und Rueckumschlag rechnen!
		/// </summary>
		public int Pages;
		/// <summary>
		/// Pages is not validated, so zero or negative counts are passed on unchanged.
		/// </summary>
		public override string ToString()
		{
			return "Country: " + Country
				+ "\nColor: " + Color.ToString()
				+ "\nPages: " + Pages.ToString()
				+ "\n";
		}
	}
	[Serializable]
	public struct GetNewLetterPriceResponse
	{
		/// <summary>
		/// Name bzw. eine kleine Beschreibung des Artikels, der berechnet wird.
		/// Dies sollte in einem Dialog bei dem Briefdruck-Vorgang angezeigt werden, damit der Anwender informiert ist, welche Kosten fuer den Brief entstehen
		/// </summary>
		public string ArticleDescripton;
		/// <summary>
		/// Preis des Artikels in EUR 
		/// </summary>
		public decimal Price;
		/// <summary>
		/// Price.ToString() follows the current culture, for example "1,45" under a German culture.
		/// </summary>
		public override string ToString()
		{
			return String.Format("{0}: {1} €", ArticleDescripton, Price.ToString());
		}
	}
#endregion
#region GiroCode

	/// <summary>
	/// Anfrage zur Erstellung eines GiroCode (anfrage)
	/// </summary>
	[Serializable]
	public struct GetGiroCodeRequest
	{

		#region Request Properties
		/// <summary>
		/// Empfänger
		/// </summary>
		public string AddressedTo;
		/// <summary>
		/// BIC des Zahlungsempfängers
		/// </summary>
		public string BIC;
		/// <summary>
		/// IBAN des Zahlungsempfangers
		/// </summary>
		public string IBAN;
		/// <summary>
		/// Währung (EUR für EUR)
		/// </summary>
		public string Currency;
		/// <summary>
		/// Betrag für die Zahlung
		/// </summary>
		public decimal Amount;
		/// <summary>
		/// Verwendungszweck
		/// </summary>
		public string Reference;
		/// <summary>
		/// Zweck des Zahlungsvorgangs (normalerweise kurz, omen)
		/// </summary>
		public string Purpose;
		/// <summary>
		/// Informationstext / weitere Hinweise
		/// </summary>
		public string Information;
		/// <summary>
		/// ZeichenSet (1 = UTF-8)
		/// </summary>
		public string CodeSet;
		#endregion

		/// <summary>
		/// The Amount format follows the current culture. CodeSet is a string, so the character set
		/// is sent as text such as "1".
		/// </summary>
		public override string ToString()
		{
			return "Addressed To: " + AddressedTo
				+ "\nBIC: " + BIC
				+ "\nIBAN: " + IBAN
				+ "\nCurrency: " + Currency
				+ "\nAmount: " + Amount.ToString()
				+ "\nReference: " + Reference
				+ "\nPurpose: " + Purpose
				+ "\nInformation: " + Information
				+ "\nCodeSet: " + CodeSet
				+ "\n";
		}
	}

	/// <summary>
	/// Antwort bei einer gewünschten Erstellung eines GiroCode
	/// </summary>
	[Serializable]
	public struct GetGiroCodeResponse
	{
		/// <summary>
		/// EPC Code (Binary)
		/// </summary>
		public byte[] EPCCode;
		/// <summary>
		/// Gibt an ob der GiroCode erfolgreich erstellt werden konnte
		/// </summary>
		public bool CodeSuccessfullyCreated;
		/// <summary>
		/// Fehlerbeschreibung für den Fall, das der Code nicht erstellt werden kann
		/// </summary>
		public string ErrorMessage;
	}
#endregion
}
