/*
 * Checks the client types: reading account data from XML shaped like the service's, the text that
 * ToString gives for requests and answers, which invoice statuses end polling, and how an invoice
 * status answer prints. The expected strings use German formats, so every test depends on the
 * culture set in the constructor.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using AlleLio.LexClient;
using Xunit;

namespace AlleLio.Tests
{
	public class LexClientTests
	{
		public LexClientTests()
		{
			// xUnit builds a new instance for each test, so each test runs under de-DE: dates
			// print as 31.01.2027 and decimals with a comma, as in 1,45 and 12,50.
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
		}

		[Fact]
		public void AccountGetDataResponseIsReadFromServiceXml()
		{
			// InvoicedUntil is sent as the date's tick count, and the assertion below expects it
			// shown as 31.01.2027.
			string l_Xml = "<AccountGetDataResponse xmlns=\"http://schemas.allelio.com/ErpAccountGetDataResponse.xsd\">"
				+ "<AccountData><Name>Muster</Name><City>Berlin</City><IBAN>DE02120300000000202051</IBAN></AccountData>"
				+ "<AccountStatus><Revoked>false</Revoked><Authenticated>true</Authenticated></AccountStatus>"
				+ "<FreeSignaturesTotal>10</FreeSignaturesTotal><FreeSignaturesUsed>3</FreeSignaturesUsed>"
				+ "<News>Neu</News><Invoiced>true</Invoiced>"
				+ "<InvoicedUntil>" + new DateTime(2027, 1, 31).Ticks + "</InvoicedUntil>"
				+ "</AccountGetDataResponse>";
			AccountGetDataResponse l_Response = (AccountGetDataResponse)new XmlSerializer(typeof(AccountGetDataResponse)).Deserialize(new StringReader(l_Xml));

			string l_Text = l_Response.ToString();
			// The account text opens with the AccountData's own text, then the status flags, with
			// booleans printed as True and False.
			Assert.StartsWith(l_Response.AccountData.ToString() + "Revoked:False\nAuthenticated:True\n", l_Text);
			Assert.Contains("\nName:Muster\n", l_Text);
			Assert.Contains("\nIBAN:DE02120300000000202051\n", l_Text);
			// The printed labels differ from the element names: FreeSignaturesTotal is shown as
			// FreeTotal and News as NewsString.
			Assert.EndsWith("FreeTotal:10\nFreeUsed:3\nNewsString:Neu\nInvoiced:True\nInvoicedUntil:31.01.2027\n", l_Text);
		}

		[Fact]
		public void RequestsAndAnswersAsText()
		{
			// AccountData is used without being assigned, so the test relies on the constructor
			// creating it.
			AccountCreateRequest l_Create = new AccountCreateRequest();
			l_Create.AccountData.Name = "Muster";
			l_Create.Product = "Vega";
			l_Create.DatabaseGuid = new Guid("6f1c2b1e-0000-4000-8000-000000000001");
			l_Create.AccountID = "A1";
			l_Create.Certificate = new byte[] { 1, 2, 3 };
			l_Create.LexwareKey = "K1";
			// Certificate is set but does not appear in the expected text, so ToString leaves it
			// out.
			Assert.Equal(l_Create.AccountData.ToString()
				+ "Product:Vega\nDatabaseGuid:6f1c2b1e-0000-4000-8000-000000000001\nAccountID:A1\nLexwareKey:K1\n", l_Create.ToString());

			Assert.Equal("Version:7\n", new AccountGetDataRequest { Version = "7" }.ToString());
			Assert.Equal("From 1 to 2\n", new AccountGetBookingsRequest { Start = 1, End = 2 }.ToString());
			Assert.Equal("Product: Lyra\nVersion: 42\n", new GetProductVersionExpirationRequest { ProductID = "Lyra", Version = "42" }.ToString());
			Assert.Equal("Country: Germany\nColor: True\nPages: 3\n", new GetNewLetterPriceRequest { Country = "Germany", Color = true, Pages = 3 }.ToString());
			// Unlike the request texts, this answer has no trailing newline, and its price shows
			// the de-DE comma.
			Assert.Equal("Brief: 1,45 €", new GetNewLetterPriceResponse { ArticleDescripton = "Brief", Price = 1.45m }.ToString());
			// Amount 12.50m prints as 12,50 because a decimal keeps its two-digit scale.
			Assert.Equal("Addressed To: Muster\nBIC: BIC1\nIBAN: IBAN1\nCurrency: EUR\nAmount: 12,50\nReference: R1\nPurpose: P1\nInformation: I1\nCodeSet: 1\n",
				new GetGiroCodeRequest { AddressedTo = "Muster", BIC = "BIC1", IBAN = "IBAN1", Currency = "EUR", Amount = 12.50m, Reference = "R1", Purpose = "P1", Information = "I1", CodeSet = "1" }.ToString());
		}

		/// <summary>
		/// Canceled, Failed and Finished end polling, while Accepted, Processing and Repeat mean
		/// asking again.
		/// </summary>
		[Theory]
		[InlineData(InvoiceStatus.Canceled, true)]
		[InlineData(InvoiceStatus.Failed, true)]
		[InlineData(InvoiceStatus.Finished, true)]
		[InlineData(InvoiceStatus.Accepted, false)]
		[InlineData(InvoiceStatus.Processing, false)]
		[InlineData(InvoiceStatus.Repeat, false)]
		public void IsFinalStatusEndsPolling(InvoiceStatus status, bool final)
		{
			Assert.Equal(final, InvoiceGetStatusResponse.IsFinalStatus(status));
		}

		[Fact]
		public void InvoiceStatusAsText()
		{
			InvoiceGetStatusResponse l_Response = new InvoiceGetStatusResponse();
			l_Response.InvoiceStatus = InvoiceStatus.Finished;
			l_Response.DeliveryTime = new DateTime(2026, 12, 1, 8, 30, 0);
			l_Response.Protocol = "ok";
			l_Response.DeliveryType = DeliveryType.XRechnung;
			Assert.StartsWith("InvoiceStatus:Finished\nDeliveryTime:01.12.2026 08:30:00\n", l_Response.ToString());
			// With no PDF set, the text shows len:null instead of failing, and once a 1234-byte
			// array is set it shows the length.
			Assert.Contains("\nSignedPDFInvoice: <binary> len:null\nProtocol:ok\nDeliveryType:XRechnung\n", l_Response.ToString());

			l_Response.SignedPDFInvoice = new byte[1234];
			Assert.Contains("\nSignedPDFInvoice: <binary> len:1234\n", l_Response.ToString());
		}
	}
}
