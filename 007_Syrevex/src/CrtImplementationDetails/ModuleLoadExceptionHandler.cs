/*
 * Defines the exceptions raised when a module fails to load, plus a helper that runs registered
 * handlers when the application domain unloads or the process exits.
 * ModuleLoadExceptionHandlerException extends the basic exception with a second, nested exception,
 * keeps it through serialization, and prints both exceptions in ToString. ModuleUninitializer is a
 * single instance created by its static constructor, and it subscribes its own method to the
 * unload events. AddHandler pushes handlers under a shared lock, and SingletonDomainUnload invokes
 * them under that same lock.
 */
namespace CrtImplementationDetails
{

	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.ConstrainedExecution;
	using System.Runtime.Serialization;
	using System.Security;
	using System.Threading;

	[Serializable]
	internal class ModuleLoadException : Exception
	{
		// Fields
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		// Methods
		protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public ModuleLoadException(string message) : base(message)
		{
		}
	}

	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		// Fields
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
		/// <summary>
		/// Holds a second exception, kept apart from InnerException, which holds the primary one.
		/// </summary>
		private Exception m_nestedException;

		// Methods
		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reads the entry that GetObjectData writes under the same "NestedException" key, so
			// both keys must stay identical for a round trip to work.
			this.NestedException = (Exception) info.GetValue("NestedException", typeof(Exception));
		}

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			this.NestedException = nestedException;
		}

		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base data goes in first, so the message and the inner exception travel alongside
			// the extra entry.
			base.GetObjectData(info, context);
			info.AddValue("NestedException", this.NestedException, typeof(Exception));
		}

		public override string ToString()
		{
			string str;
			string str2;
			if (this.InnerException != null)
			{
				str = this.InnerException.ToString();
			}
			else
			{
				str = string.Empty;
			}
			if (this.NestedException != null)
			{
				str2 = this.NestedException.ToString();
			}
			else
			{
				str2 = string.Empty;
			}
			// Each null piece becomes an empty string so that all four format slots are filled.
			// For example, with no nested exception the nested block prints as an empty line
			// between its start and end markers.
			object[] args = new object[] { base.GetType(), (this.Message != null) ? this.Message : string.Empty, (str != null) ? str : string.Empty, (str2 != null) ? str2 : string.Empty };
			return string.Format(formatString, args);
		}

		// Properties
		public Exception NestedException
		{
			get
			{
				return this.m_nestedException;
			}
			set
			{
				this.m_nestedException = value;
			}
		}
	}

	internal class ModuleUninitializer : Stack
	{
		// Fields
		private static object @lock;
		internal static ModuleUninitializer _ModuleUninitializer;

		// Methods
		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool locked = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				// Monitor.Enter sets locked only once the lock is actually held, so the finally
				// block exits only a lock that was taken.
				Monitor.Enter(@lock, ref locked);
				// Prepares the handler ahead of time so it can run inside the constrained region
				// at unload without preparation work at that moment.
				RuntimeHelpers.PrepareDelegate(handler);
				this.Push(handler);
			}
			finally
			{
				if (locked)
				{
					Monitor.Exit(@lock);
				}
			}
		}

		[SecurityCritical]
		static ModuleUninitializer()
		{
			@lock = new object();
			_ModuleUninitializer = new ModuleUninitializer();
		}

		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
			// A single delegate serves both events, so the same handler stack runs on domain
			// unload and on process exit.
			EventHandler handler = new EventHandler(this.SingletonDomainUnload);
			AppDomain.CurrentDomain.DomainUnload += handler;
			AppDomain.CurrentDomain.ProcessExit += handler;
		}

		[PrePrepareMethod, SecurityCritical]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool locked = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(@lock, ref locked);
				IEnumerator enumerator = this.GetEnumerator();
				try
				{
					// A Stack enumerates from the top. If handlers A and then B were added, B runs
					// before A.
					while (enumerator.MoveNext())
					{
						((EventHandler) enumerator.Current)(source, arguments);
					}
				}
				finally
				{
					// Disposes the enumerator only if it implements IDisposable, matching what a
					// foreach loop would do.
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			finally
			{
				if (locked)
				{
					Monitor.Exit(@lock);
				}
			}
		}
	}
}
