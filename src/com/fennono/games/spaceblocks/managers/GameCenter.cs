/*
 * Wraps a score and achievement service behind static state. init creates the API object,
 * dispatcher and queue and must run before any other call. onReset then enables or disables the
 * service once, based on Settings, and connect starts a login whose result arrives in
 * handleConnect. Scores and achievements are queued and flushed by sendQueue whenever a connection
 * check passes, and a show request made while logged out is kept and replayed after login. State
 * changes reach listeners as string events on eventDispatcher.
 */
namespace com.fennono.games.spaceblocks.managers
{
	public class GameCenter : haxe.lang.HxObject
	{
		public GameCenter()
		{
		}


		public static void init()
		{
			// Guarded by api being null, so repeated calls keep the existing queue and dispatcher.
			if (GameCenter.api == null)
			{
				GameCenter.api = new com.fennono.utils.api.EmptyAPI();
				GameCenter.eventDispatcher = new psm.events.EventDispatcher();
				GameCenter.queue = new List<object>();
			}
		}


		public static void onReset()
		{
			// Only the first call acts; later resets leave the service as it is.
			if (!GameCenter.firstReset)
			{
				return;
			}

			GameCenter.firstReset = false;
			if (Settings.ACHIEVEMENTS_ENABLED)
			{
				GameCenter.enable();
			}
			else
			{
				GameCenter.disable();
			}
		}


		public static void disable()
		{
			GameCenter.eventDispatcher.dispatchEvent(new psm.events.Event(GameCenter.TOGGLE_DISABLED));
		}


		public static void enable()
		{
			// The first call initializes the API and records whether it is capable; later calls
			// try to reconnect even after an earlier failed login.
			if (!GameCenter.initialized)
			{
				GameCenter.loggedIn = false;
				GameCenter.retryLogin = true;
				GameCenter.showOnLogin = false;
				GameCenter.capable = GameCenter.api.initialize();
				GameCenter.initialized = true;
			}
			else
			{
				GameCenter.checkConnection(new haxe.lang.Null<bool>(true, true));
			}

			// Set button toggle to correct state
			GameCenter.eventDispatcher.dispatchEvent(new psm.events.Event(GameCenter.TOGGLE_DISABLED));
		}


		public static void connect()
		{
			// A no-op when disabled or already logged in; stamps the start time so handleConnect
			// can measure how long the attempt took.
			if (!GameCenter.get_enabled() || GameCenter.loggedIn)
			{
				return;
			}

			GameCenter.startedConnection = psm.Lib.getTimer();
			GameCenter.eventDispatcher.dispatchEvent(new psm.events.Event(GameCenter.CONNECTING));
			GameCenter.api.connect(new haxe.lang.Closure(typeof(GameCenter), "handleConnect", 771040546));
		}


		public static void show(haxe.lang.Null<bool> leaderboards)
		{
			bool showLeaderboards = leaderboards.hasValue && leaderboards.value;

			// When not logged in, the request is remembered and checkConnection also starts a
			// connect, so handleConnect can open the right screen after login.
			if (!GameCenter.checkConnection(new haxe.lang.Null<bool>(true, true)))
			{
				GameCenter.showOnLogin = true;
				GameCenter.showLeaderboardsOnLogin = showLeaderboards;
				return;
			}

			if (showLeaderboards)
			{
				GameCenter.api.showLeaderboards();
			}
			else
			{
				GameCenter.api.showAchievements();
			}

			GameCenter.showOnLogin = false;
		}


		public static bool checkConnection(haxe.lang.Null<bool> ignoreDismissed)
		{
			// Returns true only when enabled and logged in; while logged out it starts connect,
			// unless an earlier failure cleared retryLogin and ignoreDismissed is not set.
			bool ignore = ignoreDismissed.hasValue && ignoreDismissed.value;

			if (!GameCenter.get_enabled())
			{
				return false;
			}

			if (!GameCenter.loggedIn)
			{
				if (GameCenter.retryLogin || ignore)
				{
					GameCenter.connect();
				}

				return false;
			}

			return true;
		}


		public static bool get_enabled()
		{
			// Requires the setting, a completed enable and a capable API.
			if (!Settings.ACHIEVEMENTS_ENABLED)
			{
				return false;
			}

			if (!GameCenter.initialized)
			{
				return false;
			}

			if (!GameCenter.capable)
			{
				return false;
			}

			return true;
		}


		public static void handleConnect(bool success)
		{
			int connectTime = psm.Lib.getTimer() - GameCenter.startedConnection;
			logTrace("Game Center connected: " + Std.@string(success) + " took: " + connectTime, "handleConnect", 135);
			// A failure with no earlier successful login turns off automatic retries, so sendQueue
			// and plain checks stop reconnecting.
			if (!GameCenter.loggedIn && !success)
			{
				GameCenter.retryLogin = false;
			}

			GameCenter.loggedIn = success;

			// taking less than a second means gamecenter is disbled
			if (connectTime < 1000 && !success)
			{
				logTrace("Failed Game Center connection quickly, probably disabled", "handleConnect", 140);
				GameCenter.eventDispatcher.dispatchEvent(new psm.events.Event(GameCenter.FAILED));
				return;
			}

			if (!GameCenter.loggedIn)
			{
				GameCenter.eventDispatcher.dispatchEvent(new psm.events.Event(GameCenter.DISCONNECTED));
			}
			else
			{
				// Any pending show runs before the queue is flushed.
				if (GameCenter.showOnLogin)
				{
					GameCenter.show(new haxe.lang.Null<bool>(GameCenter.showLeaderboardsOnLogin, true));
				}

				GameCenter.sendQueue();
				GameCenter.eventDispatcher.dispatchEvent(new psm.events.Event(GameCenter.CONNECTED));
			}
		}


		public static void reportScore(string category, int score, haxe.lang.Null<bool> isTime)
		{
			bool time = isTime.hasValue && isTime.value;

			// Always queues first and then tries to flush, so a report made offline is sent after
			// a later login.
			GameCenter.queue.@add(new _GameCenter.GameCenterData(category, new haxe.lang.Null<bool>(true, true), new haxe.lang.Null<int>(score, true), new haxe.lang.Null<bool>(time, true)));
			GameCenter.sendQueue();
		}


		public static void reportAchievement(string category)
		{
			GameCenter.queue.push(new _GameCenter.GameCenterData(category, default(haxe.lang.Null<bool>), default(haxe.lang.Null<int>), default(haxe.lang.Null<bool>)));
			GameCenter.sendQueue();
		}


		public static void sendQueue()
		{
			logTrace("Trying to send " + GameCenter.queue.length + " queued items...", "sendQueue", 162);
			if (!GameCenter.checkConnection(default(haxe.lang.Null<bool>)))
			{
				logTrace("Not connected to GameCenter", "sendQueue", 164);
				return;
			}

			_GameCenter.GameCenterData data = null;
			// Drains the queue until pop yields null; entries whose isScore is set go to
			// submitScore, all others to submitAchievement.
			while ((data = (_GameCenter.GameCenterData)GameCenter.queue.pop().value) != null)
			{
				if (data.isScore)
				{
					logTrace("Reporting score:" + data.score + " for category: " + data.label, "sendQueue", 172);
					GameCenter.api.submitScore(data.label, data.score, data.isTime);
				}
				else
				{
					logTrace("Reporting achievement:" + data.label, "sendQueue", 175);
					GameCenter.api.submitAchievement(data.label);
				}
			}
		}


		private static void logTrace(string message, string methodName, double lineNumber)
		{
			haxe.Log.trace.__hx_invoke2_o(0d, 0d, message, new haxe.lang.DynamicObject(
				new Array<int>(new int[] { 302979532, 1547539107, 1648581351 }),
				new Array<object>(new object[] { methodName, "com.fennono.games.spaceblocks.managers.GameCenter", "GameCenter.hx" }),
				new Array<int>(new int[] { 1981972957 }),
				new Array<double>(new double[] { lineNumber })));
		}


		/// <summary>
		/// Event type names dispatched on eventDispatcher; both enable and disable send
		/// TOGGLE_DISABLED so listeners refresh the toggle.
		/// </summary>
		public static string CONNECTING = "gamecenter_connecting";

		public static string CONNECTED = "gamecenter_connected";

		public static string DISCONNECTED = "gamecenter_disconnected";

		public static string FAILED = "gamecenter_failed";

		public static string TOGGLE_DISABLED = "gamecenter_toggle";

		public static List<object> queue;

		/// <summary>
		/// Whether a plain checkConnection may start a new login; a failed first login clears it
		/// and the first enable sets it.
		/// </summary>
		public static bool retryLogin = true;

		/// <summary>
		/// Set when show is called while logged out; handleConnect then calls show with
		/// showLeaderboardsOnLogin.
		/// </summary>
		public static bool showOnLogin = false;

		public static bool showLeaderboardsOnLogin;

		/// <summary>
		/// psm.Lib.getTimer value taken in connect; handleConnect compares the elapsed time against
		/// 1000.
		/// </summary>
		public static int startedConnection;

		public static bool initialized = false;

		public static bool firstReset = true;

		/// <summary>
		/// The result of api.initialize; while false, get_enabled stays false.
		/// </summary>
		public static bool capable = false;

		public static com.fennono.utils.api.EmptyAPI api;

		public static psm.events.EventDispatcher eventDispatcher;

		public static bool loggedIn = false;
	}
}
