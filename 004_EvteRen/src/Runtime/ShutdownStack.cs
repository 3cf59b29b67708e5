/*
 * Keeps one shared stack, built by the static constructor, which hooks domain unload and process
 * exit so pushed handlers run at teardown under a shared lock.
 */
using System;
using System.Collections;
using System.Security;

namespace Runtime
{
	internal partial class ShutdownStack : Stack
	{
		private static object syncRoot;

		internal static ShutdownStack instance;

		[SecurityCritical]
		static ShutdownStack()
		{
			syncRoot = new object();
			instance = new ShutdownStack();
		}

		[SecuritySafeCritical]
		private ShutdownStack()
		{
			// Both events reach one handler; if both fire, the second finds the stack already
			// drained.
			AppDomain.CurrentDomain.DomainUnload += OnDomainUnload;
			AppDomain.CurrentDomain.ProcessExit += OnDomainUnload;
		}

		/// <summary>
		/// Pops every pushed entry and runs those that are EventHandlers, last pushed first.
		/// </summary>
		private void OnDomainUnload(object sender, EventArgs e)
		{
			lock (syncRoot)
			{
				while (Count > 0)
				{
					EventHandler handler = Pop() as EventHandler;
					if (handler != null)
						handler(sender, e);
				}
			}
		}
	}
}
