using System;

namespace AlleLio.LexClient
{
	/// <summary>
	/// Accounting-Antwort bei Account->AccountCreate
	/// </summary>
	[Serializable]
	public struct AccountCreateResponse
	{
		/// <summary>
		/// Read AccountStatus together with AccountCreateResult. A result other than OK means no
		/// new account was created.
		/// </summary>
		public AccountStatus AccountStatus;
		public AccountCreateResult AccountCreateResult;
	}
	/// <summary>
	/// Ergebnis des AccountCreate-Aufrufs
	/// </summary>
	[Serializable]
	public enum AccountCreateResult
	{
		/// <summary>
		/// Alles OK, neuer Account angelegt
		/// </summary>
		OK = 0,
		/// <summary>
		/// Account mit diesem Zertifikat bereits angelegt
		/// </summary>
		AccountExists = 1,
		/// <summary>
		/// Account mit dieser DatenbankID existiert bereits
		/// </summary>
		DBGuidExists = 2,
		/// <summary>
		/// Parameter-Muell
		/// </summary>
		ParameterError = 3,
	}
}
