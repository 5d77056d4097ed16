/*
 * Declares the client's exception types; each derives directly from Exception and adds nothing but
 * constructors that hand a message, an inner exception or serialization data to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace AlleLio.LexClient
{
	/// <summary>
	/// Neither this type nor ServerUnavailableException is marked Serializable or has a
	/// serialization constructor, unlike the four types below.
	/// </summary>
	public class CertificateStoreException : Exception
	{
		public CertificateStoreException(string msg) : base(msg) { }
		/// <summary>
		/// Without a message, the base Exception supplies its own default message text.
		/// </summary>
		public CertificateStoreException() { }
	}
	public class ServerUnavailableException : Exception
	{
		public ServerUnavailableException(string msg) : base(msg) { }
		/// <summary>
		/// The only constructor here that keeps an inner exception, so the underlying failure stays
		/// chained for callers.
		/// </summary>
		public ServerUnavailableException(string msg, Exception inner) : base(msg, inner) { }
		public ServerUnavailableException() { }
	}
	[Serializable]
	public class AccountUpdateNotAllowedException : Exception
	{
		/// <summary>
		/// The runtime calls this constructor when deserializing the exception; it restores the
		/// base fields from info.
		/// </summary>
		public AccountUpdateNotAllowedException(SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) { }
		public AccountUpdateNotAllowedException(string msg) : base(msg) { }
		public AccountUpdateNotAllowedException() { }
	}
	[Serializable]
	public class AccountCanceledException : Exception
	{
		public AccountCanceledException(SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		public AccountCanceledException(string msg) : base(msg) { }
		public AccountCanceledException() { }
	}
	[Serializable]
	public class AccountNotAutorizedException : Exception
	{
		public AccountNotAutorizedException(SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		public AccountNotAutorizedException(string msg) : base(msg) { }
		public AccountNotAutorizedException() { }
	}
	[Serializable]
	public class NoEInvoiceIDException : Exception
	{
		public NoEInvoiceIDException(SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		public NoEInvoiceIDException(string msg) : base(msg) { }
		public NoEInvoiceIDException() { }
	}
	[Serializable]
	public class StatusChangeException : Exception
	{
		public StatusChangeException(SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		public StatusChangeException(string msg) : base(msg) { }
		public StatusChangeException() { }

	}
}
