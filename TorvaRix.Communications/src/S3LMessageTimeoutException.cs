/*
 * An exception type for an S3L message timeout, created with or without a message text.
 */
using NLog;
using System;
using System.IO.Ports;

namespace TorvaRix.Communications
{
	public class S3LMessageTimeoutException : Exception
	{
		public S3LMessageTimeoutException() : base() { }
		public S3LMessageTimeoutException(string message) : base(message) { }
	}
}
