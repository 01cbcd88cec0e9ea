/*
 * Checks whether the machine has network access. CheckConnection makes callers wait on a shared
 * lock object and asks wininet for the connected state. Only when wininet reports true does it
 * pass a fixed list of four host strings to a further check and return that check's result.
 * PingServer sends one ping per listed host and stops at the first reply whose status value
 * matches the expected one.
 */
using System;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace System_Coord
{
	public static class Internet1
	{
		/// <summary>
		/// Bit flags matching the connection-type bits that InternetGetConnectedState writes into
		/// its first argument; several can be set at once, hence [Flags].
		/// </summary>
		[Flags]
		private enum ConnectionStates
		{
			Modem = 1,
			Lan = 2,
			Proxy = 4,
			RasInstalled = 16,
			Offline = 32,
			Configured = 64
		}

		private static object syncRoot = a.AddinResolver.BatchBuildPackage();

		[DllImport("wininet.dll")]
		private static extern bool InternetGetConnectedState(ref Internet1.ConnectionStates flags, int reserved);

		public static bool CheckConnection()
		{
			bool result;
			// The lock makes concurrent callers take turns, so only one connection check runs at a
			// time.
			lock (Internet1.syncRoot)
			{
				try
				{
					Internet1.ConnectionStates connectionStates = (Internet1.ConnectionStates)a.TemplateStack.BatchBuildPackage(32104);
					bool flag = Internet1.InternetGetConnectedState(ref connectionStates, a.TemplateStack.BatchBuildPackage(32108));
					// When wininet reports no connection, that false value is returned directly
					// and the host list is never built.
					if (flag)
					{
						string[] list = new string[]
						{
							a.ServerFactory.BatchBuildPackage(45441),
							a.ServerFactory.BatchBuildPackage(45462),
							a.ServerFactory.BatchBuildPackage(45489),
							a.ServerFactory.BatchBuildPackage(45504)
						};
						result = a.FormStream.BatchBuildPackage(list);
						return result;
					}
					result = flag;
					return result;
				}
				catch
				{
					// Any exception thrown inside the check yields a fixed fallback result instead
					// of reaching the caller.
					result = (a.TemplateStack.BatchBuildPackage(32132) != 0);
					return result;
				}
			}
		}

		public static bool PingServer(string[] serverList)
		{
			bool result = a.TemplateStack.BatchBuildPackage(32136) != 0;
			Ping myPing = a.QueueType.BatchBuildPackage();
			// With an empty array the body never runs and the initial value from TemplateStack is
			// returned; a null array throws NullReferenceException when Length is read.
			for (int i = a.TemplateStack.BatchBuildPackage(32140); i < serverList.Length; i += a.TemplateStack.BatchBuildPackage(32148))
			{
				PingReply reply = a.DriveFactory.BatchBuildPackage(myPing, serverList[i]);
				// Each reply overwrites result, so after a full pass without a match the value
				// reflects only the last host tried; exceptions from the ping call are not caught
				// here.
				result = ((int)a.FileStream.BatchBuildPackage(reply) == a.TemplateStack.BatchBuildPackage(32144));
				if (result)
				{
					break;
				}
			}
			return result;
		}
	}
}
