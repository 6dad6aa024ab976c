using System;
using System.Collections.Generic;

namespace SyveTia.Common
{
	/// <summary>
	/// The services that the application registers for its plug-ins, one a type.
	/// </summary>
	public static class SyveTiaContainerApplication
	{
		private static readonly Dictionary<Type, object> smServices = new Dictionary<Type, object>();

		public static void AddService<T>(T service)
		{
			lock (smServices)
			{
				smServices[typeof(T)] = service;
			}
		}

		/// <summary>
		/// The service registered for T; default(T) when there is none.
		/// </summary>
		public static T GetService<T>()
		{
			lock (smServices)
			{
				return smServices.TryGetValue(typeof(T), out object service) ? (T)service : default(T);
			}
		}
	}
}
