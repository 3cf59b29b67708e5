/*
 * Exception for a C++ module that fails to load, optionally wrapping the underlying cause as its
 * inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace NativeModuleSupport;

[Serializable]
internal class ModuleLoadException : Exception
{
	/// <summary>
	/// Message text for an error raised after the primary load failure.
	/// </summary>
	public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

	public ModuleLoadException(string message)
		: base(message)
	{
	}

	public ModuleLoadException(string message, Exception innerException)
		: base(message, innerException)
	{
	}

	protected ModuleLoadException(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
