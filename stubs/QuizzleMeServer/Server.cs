// Stand-in for the game server: ServiceApi.ashx, the client API (JSON-RPC), the CDN and the web pages on 127.0.0.1, state in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QuizzleMeData;

namespace QuizzleMeServer
{
	/// <summary>
	/// Requests are taken one at a time on a single background thread, and an unhandled exception
	/// becomes status 500. Users, games, plays, invites and uploads live only in memory, so they
	/// are lost when the process ends.
	/// </summary>
	public class Server
	{
		public const string SystemAuthToken = "YOUR_SYSTEM_AUTH_TOKEN";
		static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { DateTimeZoneHandling = DateTimeZoneHandling.Local };

		public readonly List<QuizUser> Users = new List<QuizUser>();
		public readonly List<QuizUserGame> Games = new List<QuizUserGame>();
		public readonly List<QuizUserFeedback> Feedbacks = new List<QuizUserFeedback>();
		readonly List<(string UserId, QuizResult Result)> Plays = new List<(string, QuizResult)>();
		readonly HashSet<string> Invites = new HashSet<string>();
		readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
		public readonly ServerData Data = JsonConvert.DeserializeObject<ServerData>(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), "QuizzleMeServerData.json")));
		readonly Random Random = new Random();
		HttpListener Listener;
		string BaseUrl;
		string CountryCode = "US";
		/// <summary>Set, the service answers the client API call that it is unavailable.</summary>
		public bool ServiceUnavailable;

		public void Start(int Port)
		{
			BaseUrl = String.Format("http://127.0.0.1:{0}/", Port);
			Listener = new HttpListener();
			Listener.Prefixes.Add(BaseUrl);
			Listener.Start();
			new Thread(Loop) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			Listener.Close();
		}

		void Loop()
		{
			while (true)
			{
				HttpListenerContext context;
				try { context = Listener.GetContext(); }
				catch (Exception) { return; }
				try { Handle(context); }
				catch (Exception) { context.Response.StatusCode = 500; }
				context.Response.Close();
			}
		}

		void Handle(HttpListenerContext Context)
		{
			string path = Uri.UnescapeDataString(Context.Request.Url.AbsolutePath);
			string[] parts = path.Split('/', 5);
			MemoryStream input = new MemoryStream();
			Context.Request.InputStream.CopyTo(input);
			byte[] body = new byte[0];
			string page;
			if (Context.Request.HttpMethod == "POST" && (path == "/ServiceApi.ashx" || path == "/ClientApi.ashx"))
			{
				Context.Response.ContentType = "application/json; charset=utf-8";
				body = Encoding.UTF8.GetBytes(Rpc(Encoding.UTF8.GetString(input.ToArray()), path == "/ServiceApi.ashx"));
			}
			else if (parts.Length == 5 && parts[1] == "CDN" && parts[2] == "auth")
			{
				// Any file is a blank placeholder unless it was uploaded.
				Files.TryGetValue(parts[4], out body);
				body = body ?? new byte[0];
			}
			else if (Context.Request.HttpMethod == "POST" && parts.Length == 5 && parts[1] == "Upload" && parts[2] == "auth" && Users.Any(u => u.Credentials.AuthToken == parts[3]))
			{
				QuizUser user = Users.First(u => u.Credentials.AuthToken == parts[3]);
				user.Profile.ProfileImageUrl = user.Id + "/ProfileImage.jpg";
				Files[user.Profile.ProfileImageUrl] = UploadedFile(Context.Request.ContentType, input.ToArray());
			}
			else if (parts.Length == 3 && parts[1] == "App" && Data.Pages.TryGetValue(parts[2], out page))
			{
				Context.Response.ContentType = "text/html; charset=utf-8";
				body = Encoding.UTF8.GetBytes(page);
			}
			else
			{
				Context.Response.StatusCode = 404;
			}
			Context.Response.ContentLength64 = body.Length;
			Context.Response.OutputStream.Write(body, 0, body.Length);
		}

		/// <summary>
		/// The file of a multipart/form-data body (RFC 2046): the parts lie between the delimiters "--" + the boundary
		/// of the Content-Type, the last one followed by "--"; the file is the part with filename="...", after its
		/// headers' blank line.
		/// </summary>
		static byte[] UploadedFile(string ContentType, byte[] Body)
		{
			string delimiter = "\r\n--" + ContentType.Split("boundary=")[1];
			string[] parts = ("\r\n" + Encoding.Latin1.GetString(Body)).Split(delimiter);
			if (parts.Length < 3 || !parts[^1].StartsWith("--"))
				throw new Exception("Not a multipart/form-data body");
			string file = parts.First(p => p.Contains("filename=\""));
			return Encoding.Latin1.GetBytes(file.Substring(file.IndexOf("\r\n\r\n") + 4));
		}

		string Rpc(string Body, bool ServiceApi)
		{
			JObject request = JObject.Parse(Body);
			object result = null, error = null;
			try
			{
				result = Call((string)request["method"], (JArray)request["params"] ?? new JArray(), ServiceApi);
			}
			catch (Exception e)
			{
				error = new { code = -32000, message = e.Message };
			}
			return JsonConvert.SerializeObject(new { id = request["id"], result, error }, Settings);
		}

		static string S(JArray P, int I)
		{
			return P.Count > I && P[I].Type != JTokenType.Null ? (string)P[I] : null;
		}

		static T O<T>(JArray P, int I)
		{
			return P.Count > I && P[I].Type != JTokenType.Null ? P[I].ToObject<T>() : default(T);
		}

		/// <summary>
		/// The client's ResultState names are not QuizzleMeData's, so the server drops it and sets its own.
		/// </summary>
		static QuizResult Result(JArray P, int I)
		{
			((JObject)P[I]).Remove("ResultState");
			QuizResult result = P[I].ToObject<QuizResult>();
			result.ResultState = QuizResultState.NotPlayed;
			result.PowerUpsBought = result.PowerUpsBought ?? new QuizResultPowerUps();
			return result;
		}

		static void Authenticate(bool Ok)
		{
			if (!Ok)
				throw new Exception("AuthenticationError");
		}

		object Call(string Method, JArray P, bool ServiceApi)
		{
			string token = S(P, 0);
			QuizUser user = Users.FirstOrDefault(u => u.Credentials.AuthToken == token);
			if (ServiceApi)
			{
				if (Method != "getClientAPI")
					throw new Exception("Unknown method " + Method);
				Authenticate(token == SystemAuthToken);
				return ClientApi(S(P, 1), S(P, 3));
			}
			Authenticate(token == SystemAuthToken || user != null);
			switch (Method)
			{
				case "login":
					QuizUser login = FindUser(S(P, 1));
					Authenticate(login != null && login.Credentials.PasswordHash != null && login.Credentials.PasswordHash == Hash(S(P, 2)));
					login.Credentials.LastLoginTime = login.Credentials.LastAccessTime = DateTime.Now;
					return login;
				case "createQuizUser":
					return NewUser(S(P, 1), S(P, 2), S(P, 3));
				case "createAnonQuizUser":
					return NewUser(FreeUsername("player"), null, S(P, 1));
				case "createFBQuizUser":
					return FacebookUser(S(P, 1), S(P, 2), S(P, 3), S(P, 4), S(P, 5), S(P, 6));
			}
			Authenticate(user != null);
			user.Credentials.LastAccessTime = DateTime.Now;
			switch (Method)
			{
				case "getQuizUserGameState":
					return new QuizUserGameStateResponse
					{
						Wallet = user.Wallet,
						QuizUserStatistics = user.Statistics,
						QuizUserGames = Games.Where(g => Me(g, user) != null && Me(g, user).PlayerState != QuizPlayerState.Closed && Me(g, user).PlayerState != QuizPlayerState.Aborted).Select(Fill).ToList(),
						HotTopics = Data.HotTopics.Select(id => Stats(user, Data.SubCategories.First(s => s.Id == id))).ToList(),
						RecentSubCategories = Plays.Where(p => p.UserId == user.Id).Select(p => p.Result.QuizSubCategoryId).Reverse().Distinct()
							.Select(id => Data.SubCategories.FirstOrDefault(s => s.Id == id)).Where(s => s != null).Take(3).Select(s => Stats(user, s)).ToList()
					};
				case "createRandomQuizUserGame":
					QuizUserGame open = Games.FirstOrDefault(g => g.IsRandomGame && String.IsNullOrEmpty(g.Player2.QuizUserId) && g.Player1.QuizUserId != user.Id && g.Player1.PlayerState == QuizPlayerState.Waiting);
					if (open == null)
						return Fill(NewGame(user, null));
					open.Player2.QuizUserId = user.Id;
					open.Player2.PlayerState = QuizPlayerState.Ready;
					open.UpdateDate = DateTime.Now;
					return Fill(open);
				case "createQuizUserGame":
					if (!Users.Any(u => u.Id == S(P, 1) && u != user))
						throw new Exception("Unknown opponent");
					return Fill(NewGame(user, S(P, 1)));
				case "abortQuizUserGame":
					QuizUserGame aborted = Game(user, S(P, 1));
					Me(aborted, user).PlayerState = QuizPlayerState.Aborted;
					Other(aborted, user).PlayerState = QuizPlayerState.Complete;
					aborted.UpdateDate = DateTime.Now;
					return true;
				case "closeQuizUserGame":
					Me(Game(user, S(P, 1)), user).PlayerState = QuizPlayerState.Closed;
					return true;
				case "getRandomQuizCategories":
					List<QuizCategory> categories = QuizCategories.GetQuizCategories(true).OrderBy(c => Random.Next()).Take(3).ToList();
					return new QuizCategoryResponse
					{
						Categories = categories,
						SubCategories = categories.Select(c => (QuizSubCategory)Data.SubCategories.Where(s => s.CategoryId == c.Id).OrderBy(s => Random.Next()).First()).ToList()
					};
				case "getQuiz":
					return Data.Quizzes.FirstOrDefault(q => q.Id == S(P, 1)) ?? throw new Exception("Quiz not found");
				case "getRandomQuiz":
					return RandomQuiz(user, S(P, 1), S(P, 2), S(P, 3));
				case "saveQuizUserGameResult":
					return SaveGameResult(user, Game(user, S(P, 1)), Result(P, 2));
				case "saveSinglePlayerResult":
					QuizResult single = Result(P, 1);
					Spend(user, single);
					// Single player has no opponent: it earns the multiplayer loss coins plus the perfect-score bonus.
					single.CoinsEarned = Data.GameConfig.CoinsConfig.CoinsPerQuizLoss + PerfectBonus(single);
					Earn(user, single.CoinsEarned);
					Played(user, single);
					return single;
				case "getQuizUserCategoryStats":
					List<QuizUserCategoryStats> rows = new List<QuizUserCategoryStats> { Stats(user, S(P, 1), null) };
					rows.AddRange(Data.SubCategories.Where(s => s.CategoryId == S(P, 1)).Select(s => Stats(user, s)));
					return rows;
				case "getCategoryLeaderboard":
					return Leaderboard(S(P, 1), S(P, 2), Users);
				case "getCategoryFriendsLeaderboard":
					List<string> friends = O<List<string>>(P, 3) ?? new List<string>();
					return Leaderboard(S(P, 1), S(P, 2), Users.Where(u => u == user || friends.Contains(u.Id)));
				case "getQuizUserInfos":
					List<QuizUserInfo> infos = O<List<QuizUserInfo>>(P, 1) ?? new List<QuizUserInfo>();
					foreach (QuizUserInfo info in infos)
						Describe(user, info);
					return infos;
				case "inviteQuizUserInfos":
					foreach (QuizUserInfo info in O<List<QuizUserInfo>>(P, 1) ?? new List<QuizUserInfo>())
					{
						user.Statistics.InvitedQuizUsers++;
						foreach (string key in Keys(info))
							Invites.Add(user.Id + "|" + key);
					}
					return true;
				case "addQuizUserGameComment":
					Game(user, S(P, 1)).QuizUserGameComments.Add(new QuizUserGameComment { QuizUserId = user.Id, QuizUserProfileImageUrl = user.Profile.ProfileImageUrl, QuizUserCountryCode = user.Credentials.CountryCode, Comment = S(P, 2), EntryDate = DateTime.Now });
					return true;
				case "addQuizUserFeedback":
					Feedbacks.Add(new QuizUserFeedback { Id = NewId(), QuizUserId = user.Id, Subject = S(P, 1), Content = S(P, 2), Platform = S(P, 3), ClientPlatformVersion = S(P, 4), EntryDate = DateTime.Now });
					return true;
				case "saveQuizUserData":
					user.Profile = O<QuizUserProfile>(P, 1) ?? user.Profile;
					user.PushNotificationSettings = O<PushNotificationSettings>(P, 2) ?? user.PushNotificationSettings;
					return user;
				case "purchaseProductTransaction":
					// The stand-in cannot verify a store receipt, so nothing is credited.
					return user.Wallet;
			}
			throw new Exception("Unknown method " + Method);
		}

		ClientApiResponse ClientApi(string Country, string ClientVersion)
		{
			CountryCode = String.IsNullOrEmpty(Country) ? CountryCode : Country;
			Version version = Version.Parse(ClientVersion);
			return new ClientApiResponse
			{
				Success = true,
				ServiceUnavailble = ServiceUnavailable,
				ServiceApiVersion = "1.0",
				ClientApiVersion = "1.0",
				ClientApiUrl = BaseUrl + "ClientApi.ashx",
				ClientDownloadCdnUrl = BaseUrl + "CDN/auth/{{authtoken}}/",
				ClientUploadCdnUrl = BaseUrl + "Upload/auth/{{authtoken}}/",
				ClientMobileAppUrl = BaseUrl + "App/",
				ClientMobileAppDownloadUrl = BaseUrl + "App/Download.aspx",
				UpdateRequired = version < Version.Parse(Data.MinimumClientVersion),
				UpdateAvailable = version < Version.Parse(Data.LatestClientVersion),
				GameConfig = Data.GameConfig
			};
		}

		#region Users

		static string NewId()
		{
			return Guid.NewGuid().ToString("N");
		}

		static string Hash(string Password)
		{
			return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(Password ?? "")));
		}

		static bool Same(string A, string B)
		{
			return !String.IsNullOrEmpty(B) && String.Equals(A, B, StringComparison.OrdinalIgnoreCase);
		}

		QuizUser FindUser(string Username)
		{
			return Users.FirstOrDefault(u => Same(u.Credentials.Username, Username));
		}

		string FreeUsername(string Prefix)
		{
			string name;
			do
				name = Prefix + Random.Next(100000, 1000000);
			while (FindUser(name) != null);
			return name;
		}

		/// <summary>
		/// A null Password makes an account that cannot log in with one (a Facebook account).
		/// </summary>
		QuizUser NewUser(string Username, string Email, string Password)
		{
			if (String.IsNullOrEmpty(Username))
				throw new Exception("A username is required");
			if (FindUser(Username) != null)
				throw new Exception("Username already taken");
			if (Users.Any(u => Same(u.Credentials.Email, Email)))
				throw new Exception("Email already registered");
			QuizUser user = new QuizUser { Id = NewId(), EntryTime = DateTime.Now };
			user.Credentials = new UserCredentials { Username = Username, Email = Email, PasswordHash = Password == null ? null : Hash(Password), CountryCode = CountryCode, LanguageCode = "en", AuthToken = NewId(), Status = UserStatus.Active, LastLoginTime = DateTime.Now, LastAccessTime = DateTime.Now };
			user.Profile.DisplayName = Username;
			user.Wallet.Coins = Data.GameConfig.GamePlayConfig.FreeCoinsNewUser;
			Users.Add(user);
			return user;
		}

		/// <summary>
		/// Logs in the account linked to the Facebook id, else links the account of the given username and password,
		/// else creates one. Linking earns the Facebook login coins once.
		/// </summary>
		QuizUser FacebookUser(string FacebookId, string Email, string DisplayName, string PictureUrl, string Username, string Password)
		{
			QuizUser linked = Users.FirstOrDefault(u => Same(u.Credentials.FacebookId, FacebookId));
			QuizUser own = FindUser(Username);
			if (own != null && own.Credentials.PasswordHash != Hash(Password))
				own = null;
			if (linked != null && own != null && linked != own)
				throw new Exception("FBLinkOtherUserError");
			QuizUser user = linked ?? own ?? NewUser(FreeUsername("fb"), Users.Any(u => Same(u.Credentials.Email, Email)) ? null : Email, null);
			if (user.Credentials.FacebookId == null)
			{
				user.Credentials.FacebookId = FacebookId;
				user.Credentials.Email = user.Credentials.Email ?? Email;
				user.Profile.DisplayName = DisplayName;
				user.Profile.ProfileImageUrl = user.Profile.ProfileImageUrl ?? PictureUrl;
				Earn(user, (long)Data.GameConfig.GameConfig.GetValue<float>("Coins.Earn.LoginFacebook"));
			}
			user.Credentials.LastLoginTime = user.Credentials.LastAccessTime = DateTime.Now;
			return user;
		}

		static IEnumerable<string> Keys(QuizUserInfo Info)
		{
			return new[] { Info.Email, Info.Username, Info.FacebookId }.Where(k => !String.IsNullOrEmpty(k)).Select(k => k.ToLowerInvariant());
		}

		/// <summary>
		/// Fills a searched QuizUserInfo from the account it names (by Email, Username or FacebookId), keeping the Email sent.
		/// </summary>
		void Describe(QuizUser Caller, QuizUserInfo Info)
		{
			QuizUser found = Users.FirstOrDefault(u => Same(u.Credentials.Email, Info.Email) || Same(u.Credentials.Username, Info.Username) || Same(u.Credentials.FacebookId, Info.FacebookId));
			if (found == null)
			{
				Info.State = Keys(Info).Any(k => Invites.Contains(Caller.Id + "|" + k)) ? QuizUserInfoState.Invited : QuizUserInfoState.NotPlaying;
				return;
			}
			Info.QuizUserId = found.Id;
			Info.Username = found.Credentials.Username;
			Info.FacebookId = found.Credentials.FacebookId;
			Info.Name = Info.Name ?? found.Profile.DisplayName;
			Info.DisplayName = found.Profile.DisplayName;
			Info.ProfileImageUrl = found.Profile.ProfileImageUrl;
			Info.UpdateDate = found.Credentials.LastAccessTime;
			bool inPlay = Games.Any(g => Me(g, Caller) != null && Me(g, found) != null && !new[] { g.Player1, g.Player2 }.Any(p => p.PlayerState == QuizPlayerState.Complete || p.PlayerState == QuizPlayerState.Closed || p.PlayerState == QuizPlayerState.Aborted));
			Info.State = inPlay ? QuizUserInfoState.QuizUserInPlay : QuizUserInfoState.QuizUser;
		}

		#endregion

		#region Games

		static QuizPlayer Me(QuizUserGame Game, QuizUser User)
		{
			return Game.Player1.QuizUserId == User.Id ? Game.Player1 : Game.Player2.QuizUserId == User.Id ? Game.Player2 : null;
		}

		static QuizPlayer Other(QuizUserGame Game, QuizUser User)
		{
			return Game.Player1.QuizUserId == User.Id ? Game.Player2 : Game.Player1;
		}

		QuizUserGame Game(QuizUser User, string Id)
		{
			return Fill(Games.FirstOrDefault(g => g.Id == Id && Me(g, User) != null) ?? throw new Exception("Game not found"));
		}

		QuizUserGame NewGame(QuizUser User, string OpponentId)
		{
			QuizUserGame game = new QuizUserGame
			{
				Id = NewId(),
				Player1 = new QuizPlayer { QuizUserId = User.Id, PlayerState = QuizPlayerState.Ready },
				Player2 = new QuizPlayer { QuizUserId = OpponentId, PlayerState = QuizPlayerState.Pending },
				Round = 1,
				IsRandomGame = OpponentId == null,
				ScoreConfig = Data.GameScoreConfig,
				QuizUserGameComments = new List<QuizUserGameComment>(),
				EntryDate = DateTime.Now,
				UpdateDate = DateTime.Now
			};
			Games.Add(game);
			return game;
		}

		/// <summary>
		/// Copies each player's current name, picture, country and last access from their account.
		/// </summary>
		QuizUserGame Fill(QuizUserGame Game)
		{
			foreach (QuizPlayer player in new[] { Game.Player1, Game.Player2 })
			{
				QuizUser user = Users.FirstOrDefault(u => u.Id == player.QuizUserId);
				if (user == null)
					continue;
				player.DisplayName = user.Profile.DisplayName;
				player.Username = user.Credentials.Username;
				player.ProfileImageUrl = user.Profile.ProfileImageUrl;
				player.CountryCode = user.Credentials.CountryCode;
				player.LastAccessTime = user.Credentials.LastAccessTime;
			}
			return Game;
		}

		/// <summary>
		/// The round's opener plays first and then waits; when the second player has played, higher TotalPoints wins the
		/// round, both results earn their coins, and the second player opens the next round unless a Score reached WinScore.
		/// </summary>
		QuizUserGame SaveGameResult(QuizUser User, QuizUserGame Game, QuizResult Result)
		{
			QuizPlayer me = Me(Game, User), other = Other(Game, User);
			if (me.PlayerState != QuizPlayerState.Ready)
				throw new Exception("It is not your turn in this game");
			Spend(User, Result);
			me.CoinsUsed += Result.CoinsUsed;
			me.Results.Add(Result);
			Played(User, Result);
			Game.UpdateDate = DateTime.Now;
			if (me.Results.Count > other.Results.Count)
			{
				me.PlayerState = QuizPlayerState.Waiting;
				if (!String.IsNullOrEmpty(other.QuizUserId))
					other.PlayerState = QuizPlayerState.Ready;
				return Game;
			}
			int compare = Result.TotalPoints.CompareTo(other.Results.Last().TotalPoints);
			me.Score += compare > 0 ? 1 : 0;
			other.Score += compare < 0 ? 1 : 0;
			Earn(me, Result, compare > 0 ? QuizResultState.Won : compare < 0 ? QuizResultState.Lost : QuizResultState.Drawn);
			Earn(other, other.Results.Last(), compare < 0 ? QuizResultState.Won : compare > 0 ? QuizResultState.Lost : QuizResultState.Drawn);
			Game.Round++;
			bool over = me.Score >= Game.ScoreConfig.WinScore || other.Score >= Game.ScoreConfig.WinScore;
			me.PlayerState = over ? QuizPlayerState.Complete : QuizPlayerState.Ready;
			other.PlayerState = over ? QuizPlayerState.Complete : QuizPlayerState.Waiting;
			return Game;
		}

		Quiz RandomQuiz(QuizUser User, string OpponentId, string CategoryId, string SubCategoryId)
		{
			List<Quiz> quizzes = Data.Quizzes.Where(q => q.QuizCategoryId == CategoryId && (String.IsNullOrEmpty(SubCategoryId) || q.QuizSubCategoryId == SubCategoryId)).ToList();
			if (quizzes.Count == 0)
				quizzes = Data.Quizzes.Where(q => q.QuizCategoryId == CategoryId).ToList();
			if (quizzes.Count == 0)
				throw new Exception("No quiz in category " + CategoryId);
			List<Quiz> unplayed = quizzes.Where(q => !Plays.Any(p => (p.UserId == User.Id || p.UserId == OpponentId) && p.Result.QuizId == q.Id)).ToList();
			quizzes = unplayed.Count > 0 ? unplayed : quizzes;
			return quizzes[Random.Next(quizzes.Count)];
		}

		#endregion

		#region Coins and statistics

		int PerfectBonus(QuizResult Result)
		{
			return Result.Answers != null && Result.Answers.Count > 0 && Result.Answers.All(a => a == 0) ? Data.PerfectScoreCoins : 0;
		}

		void Earn(QuizUser User, long Coins)
		{
			User.Wallet.Coins += Coins;
			User.Statistics.CoinsEarned += Coins;
		}

		void Earn(QuizPlayer Player, QuizResult Result, QuizResultState State)
		{
			QuizzleMeCoinsConfig coins = Data.GameConfig.CoinsConfig;
			Result.ResultState = State;
			Result.CoinsEarned = (State == QuizResultState.Won ? coins.CoinsPerQuizWin : State == QuizResultState.Drawn ? coins.CoinsPerQuizDraw : coins.CoinsPerQuizLoss) + PerfectBonus(Result);
			Player.CoinsEarned += Result.CoinsEarned;
			Earn(Users.First(u => u.Id == Player.QuizUserId), Result.CoinsEarned);
		}

		/// <summary>
		/// Takes the cost of the power-ups the result says were bought; the client only takes them from its local count.
		/// </summary>
		void Spend(QuizUser User, QuizResult Result)
		{
			GameConfig config = Data.GameConfig.GameConfig;
			QuizResultPowerUps bought = Result.PowerUpsBought;
			Result.CoinsUsed = bought.SlowTime * config.GetValue<int>("Coins.Cost.SlowTime") + bought.TakeTwo * config.GetValue<int>("Coins.Cost.TakeTwo")
				+ bought.MoreCategories * config.GetValue<int>("Coins.Cost.MoreCategories") + bought.SubCategory * config.GetValue<int>("Coins.Cost.SubCategories")
				+ bought.FreePass * config.GetValue<int>("Coins.Cost.FreeQuestionPass");
			User.Wallet.Coins = Math.Max(0, User.Wallet.Coins - Result.CoinsUsed);
			User.Statistics.CoinsUsed += Result.CoinsUsed;
		}

		void Played(QuizUser User, QuizResult Result)
		{
			Plays.Add((User.Id, Result));
			User.Statistics.QuizzesPlayed++;
			User.Statistics.QuizPoints += Result.TotalPoints;
			User.Statistics.QuizAveragePoints = User.Statistics.QuizPoints / User.Statistics.QuizzesPlayed;
		}

		static bool Matches(QuizResult Result, string CategoryId, string SubCategoryId)
		{
			return (String.IsNullOrEmpty(CategoryId) || Result.QuizCategoryId == CategoryId) && (String.IsNullOrEmpty(SubCategoryId) || Result.QuizSubCategoryId == SubCategoryId);
		}

		QuizUserCategoryStats Stats(QuizUser User, SubCategory Sub)
		{
			return Stats(User, Sub.CategoryId, Sub);
		}

		/// <summary>
		/// A category row (Sub null) or a sub-category row: quizzes of it the user has played against quizzes there are.
		/// </summary>
		QuizUserCategoryStats Stats(QuizUser User, string CategoryId, SubCategory Sub)
		{
			QuizCategory category = QuizCategories.GetQuizCategories(true).ItemById(CategoryId) ?? throw new Exception("Unknown category " + CategoryId);
			return new QuizUserCategoryStats
			{
				CategoryId = CategoryId,
				SubCategoryId = Sub?.Id,
				CategoryName = Sub?.Name ?? category.Name,
				CategoryDescription = Sub?.Description ?? String.Join(", ", Data.SubCategories.Where(s => s.CategoryId == CategoryId).Select(s => s.Name)),
				CategoryColor = Sub?.Color ?? category.Color,
				QuizzesPlayed = Plays.Where(p => p.UserId == User.Id && Matches(p.Result, CategoryId, Sub?.Id)).Select(p => p.Result.QuizId).Distinct().Count(),
				QuizCount = Data.Quizzes.Count(q => q.QuizCategoryId == CategoryId && (Sub == null || q.QuizSubCategoryId == Sub.Id))
			};
		}

		List<LeaderboardItem> Leaderboard(string CategoryId, string SubCategoryId, IEnumerable<QuizUser> Who)
		{
			List<LeaderboardItem> items = Who.Select(u => new LeaderboardItem
			{
				QuizUserId = u.Id,
				Name = u.Profile.DisplayName,
				CountryCode = u.Credentials.CountryCode,
				ImageUrl = u.Profile.ProfileImageUrl,
				Points = Plays.Where(p => p.UserId == u.Id && Matches(p.Result, CategoryId, SubCategoryId)).Sum(p => (long)p.Result.TotalPoints)
			}).OrderByDescending(i => i.Points).ToList();
			for (int i = 0; i < items.Count; i++)
				items[i].Position = i + 1;
			return items;
		}

		#endregion
	}

	/// <summary>
	/// The contents of QuizzleMeServerData.json.
	/// </summary>
	public class ServerData
	{
		public string LatestClientVersion;
		public string MinimumClientVersion;
		public int PerfectScoreCoins;
		public QuizGameScoreConfig GameScoreConfig;
		public QuizzleMeGameConfig GameConfig;
		public List<string> HotTopics;
		public List<SubCategory> SubCategories;
		public Dictionary<string, string> Pages;
		public List<Quiz> Quizzes;
	}

	public class SubCategory : QuizSubCategory
	{
		public string Description { get; set; }
	}
}
