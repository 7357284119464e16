/*
 * Extends Server with an environment number, which only setEnviromentNumber can change from
 * outside, and builds instances from a ServerInfo or an existing Server. The number always starts
 * at 0.
 */
namespace Pridenia.PBS.Core.General
{
	using System;
	using System.Runtime.CompilerServices;
	using Csla;
	using Pridenia.Gdv.Core;

	/// <summary>
	/// ServerExt (read only object).<br/>
	/// This class is a root object.
	/// </summary>
	[Serializable]
	public class ServerExt : Server
	{
		#region Business Properties

		private Int32 _enviromentNumber;

		public Int32 EnviromentNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				CanReadProperty("EnviromentNumber", true);
				return _enviromentNumber;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				CanWriteProperty("EnviromentNumber", true);
				// Only a real change calls PropertyHasChanged, which marks the object dirty.
				if (value != _enviromentNumber)
				{
					_enviromentNumber = value;
					PropertyHasChanged("EnviromentNumber");
				}
			}
		}

		public void setEnviromentNumber(int envNumber)
		{
			EnviromentNumber = envNumber;
		}

		#endregion

		#region Factory Methods
		/// <summary>
		/// Creates a new object.
		/// </summary>
		public ServerExt() {
			/* Use factory methods and do not use direct creation. */
		}

		/// <summary>
		/// Both copying constructors fill the object from the server data and start the environment
		/// number at 0.
		/// </summary>
		public ServerExt(ServerInfo serverObject)
			:base()
		{
			FillObject(serverObject);
			_enviromentNumber = 0;
		}

		public ServerExt(Server serverObject)
			: base()
		{
			FillObject(serverObject.ServerObject);
			_enviromentNumber = 0;
		}

		/// <summary>
		/// Returns an instance filled from the given ServerInfo with environment number 0.
		/// </summary>
		internal static ServerExt Get(ServerInfo serverObject)
		{
			ServerExt retServer = new ServerExt(serverObject);
			retServer.FillObject(serverObject);
			retServer._enviromentNumber = 0;

			return retServer;
		}

		internal static ServerExt Get(Server serverObject)
		{
			// The Server overload starts from the parameterless constructor and fills from the
			// ServerInfo that the Server wraps.
			ServerExt retServer = new ServerExt();
			retServer.FillObject(serverObject.ServerObject);
			retServer._enviromentNumber = 0;

			return retServer;
		}

		public static ServerExt GetCurrentConnectedServerExt() {
			// Returns the ServerExt last stored by ConnectionInterface rather than a new object.
			return ConnectionInterface.Instance.LastServerExt;
		}
	}
	#endregion

}
