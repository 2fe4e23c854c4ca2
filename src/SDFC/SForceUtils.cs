/*
 * Holds one shared Salesforce partner-API connection and the helpers that use it. A login overload
 * signs in with password plus token, moves the proxy to the returned server URL, and attaches the
 * session id and a 250-row query batch option. Login must therefore succeed before any query,
 * describe, metadata or async call is made. Describe results are cached on the instance: the
 * global object list is fetched once, and field lists are stored per upper-cased object name,
 * filled in batches of up to 100. queryAsync blocks on a ManualResetEvent, which the completion
 * callbacks chain through queryMoreAsync and release on the last chunk or on an error.
 */
namespace NordaNix.SDFC {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NordaNix.sfdc_partner;
    using log4net;
    using System.Web.Services.Protocols;
    using System.Reflection;
    using System.Diagnostics;
    using System.Threading;
    using System.Xml;
    using System.Collections.Concurrent;
    using NordaNix.sfdc_metadata;

    /// <summary>
    /// Salesforceに接続用のユーティリティクラス
    /// シングルトン
    /// </summary>
    public class SForceUtils {
        // singleton
        private static SForceUtils instance;

        /// <summary>
        /// Logger named after SForceUtils; only the login overloads write to it, while the other
        /// methods print to the console or to Debug output.
        /// </summary>
        public ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Upper bound on the names passed to one describeSObjects call in getObjectFieldsDescribe;
        /// 250 names go out as 100, 100 and 50.
        /// </summary>
        private static int MAX_DESC_SOBJTYPES_LIMIT = 100;
        /// <summary>
        /// Global describe cache keyed by object API name; it stays null until the first
        /// getListSObjects call, is then filled once and is never refreshed.
        /// </summary>
        private Dictionary<string, DescribeGlobalSObjectResult> listSObjects = null;
        /// <summary>
        /// Created anew by each queryAsync call, and set by the callbacks or by setCompletion to
        /// release the waiting thread.
        /// </summary>
        private ManualResetEvent completion = null;
        /// <summary>
        /// Rows collected across all chunks of the current queryAsync call; it is replaced at the
        /// start of each call.
        /// </summary>
        private List<sObject> queryAsyncResult = null;
        /// <summary>
        /// Error captured by a callback and rethrown by queryAsync after the wait; it is cleared at
        /// the start of each call.
        /// </summary>
        private Exception queryAsyncError = null;

        /// <summary>
        /// Partner proxy shared by all methods; login changes its Url and headers, and the
        /// three-argument login replaces it with a new one.
        /// </summary>
        public SforceService sforceService { get; set; }
        /// <summary>
        /// API利用のログイン結果
        /// </summary>
        public LoginResult loginResult { get; set; }
        /// <summary>
        /// サービスAPIの認証エンドポイントのURL
        /// </summary>
        public string authEndPoint { get; set; }

        /// <summary>
        /// インスタンスを取得する
        /// </summary>
        public static SForceUtils getInstance() {
            // Lazy creation with no lock; the first caller creates the shared instance.
            if (instance == null) {
                instance = new SForceUtils();
            }
            // A proxy is also created when the property was set to null, so the returned instance
            // always has one.
            if (instance.sforceService == null) {
                instance.sforceService = new SforceService();
            }
            return instance;
        }

        /// <summary>
        /// 指定されたユーザ名とパスワードでSalesforceにサインインし、
        /// サービスAPIの利用に使用できる sessionId と serverURLを戻す
        /// sforceServiceを接続設定をする
        /// </summary>
        /// <param name="url"> loginServicecエンドポイントのURL </param>
        /// <param name="username"> 組織でユーザの認証に使用されるユーザ名 </param>
        /// <param name="password"> 組織でユーザの認証に使用されるパスワード </param>
        /// <param name="token"> ユーザのセキュリティトークン </param>
        /// <returns>ログイン成功かどうか</returns>
        public bool login(String url, String username, String password, String token) {
            // 初期化
            if (this.sforceService == null) {
                this.sforceService = new SforceService();
            }
            // Timeout is in milliseconds, so this overload waits 10 seconds per call, against 60
            // seconds in the three-argument overload.
            this.sforceService.Timeout = 10000;
            // Login goes to the given endpoint; the URL is replaced with the server URL only after
            // a successful login.
            this.sforceService.Url = url;

            try {
                // Salesforceへsigninを実行
                System.Console.WriteLine("\nLogging in...\n");
                // The API takes the security token appended to the password, so "secret" and "ABC"
                // are sent as "secretABC".
                string passwordAndToken = password + token;
                this.loginResult = this.sforceService.login(username, passwordAndToken);

            } catch (InvalidOperationException ex) {
                System.Console.WriteLine(ex.Source);
                System.Console.WriteLine("An unexpected error has occurred: " + ex.Message);
                System.Console.WriteLine(ex.StackTrace);
                // Failures are reported by returning false rather than throwing, and loginResult
                // keeps whatever value it had before the call.
                this.logger.Error("[login][ERROR]InvalidOperationException caught: {0}", ex);
                return false;
            } catch (SoapException ex) {
                System.Console.WriteLine(ex.Code);
                System.Console.WriteLine("An unexpected error has occurred: " + ex.Message);
                System.Console.WriteLine(ex.StackTrace);
                this.logger.Error("[login][ERROR]SoapException caught: {0}", ex);
                return false;
            }

            // Signin成功は、SessionIDであるのパスワードが戻る
            if (loginResult.passwordExpired) {
                // An expired password counts as failure even though loginResult is already set;
                // the proxy then stays on the login URL without a session header.
                System.Console.WriteLine("An error has occurred. Your password has expired.");
                this.logger.Error("[login][ERROR]An error has occurred. Your password has expired");
                return false;
            }

            // 認証エンドポイントのURLを参照目的のフィールドに記録しておく
            this.authEndPoint = this.sforceService.Url;

            // loginResultから取得したサーバのエンドポイントURLを使用して、sforceServiceのエンドポイントURLを再度設定する
            this.sforceService.Url = this.loginResult.serverUrl;

            // セッションIDをHTTPヘッダーに設定して、SOAPリクエストに使用できるようにする
            this.sforceService.SessionHeaderValue = new sfdc_partner.SessionHeader();
            // Every later partner call on this proxy authenticates with this session id, and
            // getMetadataService reuses the same id.
            this.sforceService.SessionHeaderValue.sessionId = this.loginResult.sessionId;

            // StringシリアルのHTTPヘッダーに設定する
            this.sforceService.QueryOptionsValue = new QueryOptions();
            // Requests 250 rows per query page; queryAsync later lowers this same shared option
            // object to 200.
            this.sforceService.QueryOptionsValue.batchSize = 250;
            // Without the Specified flag the serializer leaves batchSize out of the header.
            this.sforceService.QueryOptionsValue.batchSizeSpecified = true;

            // debug
            printUserInfo();

            return true;
        }

        /// <summary>
        /// 指定されたユーザ名とパスワードでサインインする
        /// </summary>
        public bool login(String username, String password, String token) {
            // This overload always starts from a fresh proxy at the Url its constructor sets, so
            // the session header and query options of the replaced proxy are dropped.
            this.sforceService = new SforceService();
            // 初期化
            this.sforceService.Timeout = 60000;

            try {
                // Salesforceへsigninを実行
                System.Console.WriteLine("\nLogging in...\n");
                string passwordAndToken = password + token;
                // Only SoapException is caught here; any other exception from the call reaches the
                // caller.
                this.loginResult = this.sforceService.login(username, passwordAndToken);

            } catch (SoapException ex) {
                System.Console.WriteLine(ex.Code);
                System.Console.WriteLine("An unexpected error has occurred: " + ex.Message);
                System.Console.WriteLine(ex.StackTrace);
                this.logger.Error("[login][ERROR]SoapException caught: {0}", ex);
                return false;
            }

            // Signin成功は、SessionIDであるのパスワードが戻る
            if (this.loginResult.passwordExpired) {
                System.Console.WriteLine("An error has occurred. Your password has expired.");
                this.logger.Error("[login][ERROR]An error has occurred. Your password has expired");
                return false;
            }

            // 認証エンドポイントのURLを参照目的のフィールドに記録しておく
            this.authEndPoint = this.sforceService.Url;

            // loginResultから取得したサーバのエンドポイントURLを使用して、sforceServiceのエンドポイントURLを再度設定する
            this.sforceService.Url = this.loginResult.serverUrl;

            // セッションIDをHTTPヘッダーに設定して、SOAPリクエストに使用できるようにする
            this.sforceService.SessionHeaderValue = new sfdc_partner.SessionHeader();
            this.sforceService.SessionHeaderValue.sessionId = this.loginResult.sessionId;

            // StringシリアルのHTTPヘッダーに設定する
            this.sforceService.QueryOptionsValue = new QueryOptions();
            this.sforceService.QueryOptionsValue.batchSize = 250;
            this.sforceService.QueryOptionsValue.batchSizeSpecified = true;

            // print user info
            printUserInfo();

            return true;
        }

        /// <summary>
        /// Builds a new metadata API proxy on each call from the singleton's login result, reusing
        /// its session id and pointing at metadataServerUrl; it returns null until a login has set
        /// loginResult.
        /// </summary>
        public MetadataService getMetadataService() {
            try {
                SForceUtils sforceUtils = SForceUtils.getInstance();
                LoginResult loginResult = sforceUtils.loginResult;
                if (loginResult == null) {
                    return null;
                }

                // MetadataServiceのインスタンスを取得
                MetadataService metadataService = new MetadataService();
                metadataService.SessionHeaderValue = new sfdc_metadata.SessionHeader();
                metadataService.SessionHeaderValue.sessionId = loginResult.sessionId;
                metadataService.Url = loginResult.metadataServerUrl;

                return metadataService;
            } catch (Exception) {
                throw;
            }

        }

        /// <summary>
        /// 指定された利用者の情報を表示する
        /// </summary>
        public static void printUserInfo() {
            try {
                // Reads its state from the singleton, so the output reflects the last login made
                // through getInstance(); only SoapException is caught, so any other exception
                // reaches the caller.
                LoginResult loginResult = SForceUtils.getInstance().loginResult;
                string authEndPoint = SForceUtils.getInstance().authEndPoint;

                GetUserInfoResult userInfo = loginResult.userInfo;

                System.Console.WriteLine("\nLogging in ...\n");
                System.Console.WriteLine("UserID: " + userInfo.userId);
                System.Console.WriteLine("User Full Name: " + userInfo.userFullName);
                System.Console.WriteLine("User Email: " + userInfo.userEmail);
                System.Console.WriteLine();
                System.Console.WriteLine("Auth End Point: " + authEndPoint);
                System.Console.WriteLine("Service End Point: " + loginResult.serverUrl);
                System.Console.WriteLine();
            } catch (SoapException ex) {
                System.Console.WriteLine("An unexpected error has occurred: " + ex.Message
                    + " Stack trace: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// logout
        /// </summary>
        public void logout() {
            try {
                // A SoapException is printed and rethrown; the session fields on this instance are
                // left unchanged in either case.
                sforceService.logout();
                System.Console.WriteLine("Logged out.");
            } catch (SoapException ex) {
                System.Console.WriteLine(ex.Code);
                System.Console.WriteLine("An unexpected error has occurred: " + ex.Message);
                System.Console.WriteLine(ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// query
        /// </summary>
        public List<sObject> query(String soqlQuery) {
            try {
                List<sObject> objList = new List<sObject>();

                // Uses the batch size set at login; each page's records are appended, and
                // queryMore follows the locator until a page reports done.
                QueryResult queryResult = sforceService.query(soqlQuery);
                bool isDone = false;
                // A size of 0 skips the loop, so no records are read and the list comes back
                // empty.
                if (queryResult.size > 0) {
                    while (!isDone) {
                        objList.AddRange(queryResult.records);
                        if (queryResult.done) {
                            isDone = true;
                        } else {
                            queryResult = sforceService.queryMore(queryResult.queryLocator);
                        }
                    }
                }
                return objList;
            } catch (Exception) {
                throw;
            }
        }

        #region describeGlobal

        /// <summary>
        /// describeGlobal
        /// </summary>
        public Dictionary<string, DescribeGlobalSObjectResult> getListSObjects() {
            // Same as passing no set: only the cached map is returned.
            return this.getListSObjects(null);
        }

        /// <summary>
        /// 引数となっているオブジェクトAPI名前のmapに、オブジェクト情報を詰める
        /// </summary>
        public Dictionary<string, DescribeGlobalSObjectResult> getListSObjects(HashSet<string> sObjects) {
            try {
                // The first call fetches describeGlobal once; later calls reuse the map even if
                // the org's objects have changed since.
                if (listSObjects == null) {
                    listSObjects = new Dictionary<string, DescribeGlobalSObjectResult>();
                    DescribeGlobalResult dgr = this.sforceService.describeGlobal();
                    DescribeGlobalSObjectResult[] objResults = dgr.sobjects;

                    foreach (DescribeGlobalSObjectResult item in objResults) {
                        listSObjects.Add(item.name, item);
                    }
                }

                // The caller's set receives every cached name; names it already holds stay as they
                // are, because HashSet.Add ignores duplicates.
                if (sObjects != null) {
                    foreach (string item in listSObjects.Keys) {
                        sObjects.Add(item);
                    }
                }

                return listSObjects;
            } catch (Exception) {
                throw;
            }
        }
        #endregion

        #region XML

        /// <summary>
        /// Matches a dotted path against the node tree by local name. For "Account.Name", the node
        /// must be named Account; its first child named Name is found, and the call recurses with
        /// "Name", which returns that child's InnerText.
        /// </summary>
        public static string getXmlNodeInnerText(XmlNode node, string soqlItemName) {
            try {
                string[] names = soqlItemName.Split('.');
                // A single segment ends the recursion: it returns the node's own text when the
                // name matches, and "" otherwise.
                if (names.Length == 1) {
                    if (node.LocalName.Equals(names[0])) {
                        return node.InnerText;
                    }
                    return "";
                } else {
                    // For a multi-segment path, a node without children, or one whose name does
                    // not match the first segment, yields "".
                    if (node.ChildNodes.Count > 0) {
                        if (node.LocalName.Equals(names[0])) {
                            foreach (XmlNode childNode in node.ChildNodes) {
                                if (childNode.LocalName.Equals(names[1])) {
                                    System.Console.WriteLine(">>>****: " + names[1]);
                                    // Only the first matching child is followed; Substring drops
                                    // the first segment and its dot, so "A.B.C" becomes "B.C".
                                    return getXmlNodeInnerText(childNode, soqlItemName.Substring(names[0].Length + 1));
                                }
                            }
                            return "";
                        }
                    }
                    return "";
                }
            } catch (Exception) {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Field descriptions cached by upper-cased object name; getObjectFieldsDescribe adds to it
        /// and never removes entries.
        /// </summary>
        public Dictionary<string, sfdc_partner.Field[]> objectFieldsDescribe { get; set; }

        public Dictionary<string, sfdc_partner.Field[]> getObjectFieldsDescribe(HashSet<string> sobjects) {
            try {
                HashSet<string> newSobjectName = new HashSet<string>();
                // With a non-empty cache, only names whose upper-cased form is missing are
                // described; for {"account","Contact"} with ACCOUNT already cached, only "CONTACT"
                // is sent.
                if (this.objectFieldsDescribe != null && this.objectFieldsDescribe.Count > 0) {
                    foreach (string item in sobjects) {
                        string sName = item.ToUpper();
                        if (!this.objectFieldsDescribe.ContainsKey(sName)) {
                            newSobjectName.Add(sName);
                        }
                    }
                } else {
                    this.objectFieldsDescribe = new Dictionary<string, sfdc_partner.Field[]>();
                    // On an empty cache the caller's set is used as given, without upper-casing;
                    // the keys stored below are upper-cased from the returned names in any case.
                    newSobjectName = sobjects;
                }
                if (newSobjectName.Count > 0) {
                    Dictionary<string, sfdc_partner.Field[]> tempObjFields = new Dictionary<string, sfdc_partner.Field[]>();
                    int totalCount = newSobjectName.Count;
                    int executedCount = 0;
                    string[] array = new string[totalCount];
                    newSobjectName.CopyTo(array);
                    List<string> list = new List<string>(array);
                    while (totalCount > 0) {
                        // Takes the next slice of at most 100 names, with executedCount as the
                        // slice start, so 230 names go out as ranges (0,100), (100,100) and
                        // (200,30).
                        int countThisTime = totalCount > MAX_DESC_SOBJTYPES_LIMIT ? MAX_DESC_SOBJTYPES_LIMIT : totalCount;
                        string[] sobjectNames = list.GetRange(executedCount, countThisTime).ToArray();
                        try {
                            sfdc_partner.DescribeSObjectResult[] results = this.sforceService.describeSObjects(sobjectNames);
                            foreach (sfdc_partner.DescribeSObjectResult item in results) {
                                string sName = item.name;
                                sfdc_partner.Field[] sFields = item.fields;
                                tempObjFields.Add(sName.ToUpper(), sFields);
                            }
                        } catch (Exception ex) {
                            // A failing batch is written to Debug output and skipped; its names
                            // get no cache entry, so a later call asks for them again.
                            Debug.WriteLine(">>>[describeSObjects] error happened:{0}", ex);
                        }
                        executedCount += countThisTime;
                        totalCount -= countThisTime;
                    }

                    // Results are merged into the shared cache only after every batch has run.
                    foreach (string item in tempObjFields.Keys) {
                        this.objectFieldsDescribe.Add(item.ToUpper(), tempObjFields[item]);
                    }
                }
                // Returns the whole cache, including objects that were not asked for in this call.
                return this.objectFieldsDescribe;
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Releases a thread blocked in queryAsync without waiting for a final chunk; completion
        /// stays null until queryAsync has run once.
        /// </summary>
        public void setCompletion() {
            completion.Set();
        }

        public void queryAsync(string soqlQuery) {
            try {
                // Removed first, so each handler is attached once to this service.
                sforceService.queryCompleted -= new NordaNix.sfdc_partner.queryCompletedEventHandler(onQueryCompleted);
                sforceService.queryMoreCompleted -= new NordaNix.sfdc_partner.queryMoreCompletedEventHandler(onQueryMoreCompleted);
                sforceService.queryCompleted += new NordaNix.sfdc_partner.queryCompletedEventHandler(onQueryCompleted);
                sforceService.queryMoreCompleted += new NordaNix.sfdc_partner.queryMoreCompletedEventHandler(onQueryMoreCompleted);

                // Lowers the page size on the shared query options, so later synchronous query
                // calls also use 200 until the next login.
                sforceService.QueryOptionsValue.batchSize = 200;
                // Each call gets a fresh unsignalled event, result list and error, so a previous
                // call's state cannot release or fill this one.
                completion = new ManualResetEvent(false);
                this.queryAsyncResult = new List<sObject>();
                this.queryAsyncError = null;
                sforceService.queryAsync(soqlQuery);

                // Blocks the calling thread until a callback sees a chunk with done set, or fails.
                completion.WaitOne();
                if (this.queryAsyncError != null) {
                    // A callback's failure is rethrown on the calling thread; the rows stay only
                    // in queryAsyncResult, and only their count is printed.
                    throw this.queryAsyncError;
                }
                System.Console.WriteLine(this.queryAsyncResult.Count);

            } catch (Exception ex) {
                System.Console.WriteLine("An unexpected error has occurred: " + ex.Message);
                System.Console.WriteLine(ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// Handles the first chunk; reading e.Result throws when the call failed or was cancelled,
        /// and that exception lands in the catch below.
        /// </summary>
        private void onQueryCompleted(object sender, NordaNix.sfdc_partner.queryCompletedEventArgs e) {
            try {
                Debug.WriteLine("Cancelled:{0} Error:{1} UserState:{2}", e.Cancelled, e.Error, e.UserState);

                // The chunk's records are added before the next chunk is requested, so the chunks
                // keep their order and only one callback adds at a time; fetching then continues in
                // the background while this one is logged.
                // An empty result (size 0) comes without records, and adds nothing.
                sObject[] records = e.Result.records ?? new sObject[0];
                this.queryAsyncResult.AddRange(records);
                if (!e.Result.done) {
                    sforceService.queryMoreAsync(e.Result.queryLocator);
                }
                Console.WriteLine(string.Format("got {0} rows in this chunk", records.Length));

                // The waiter is released on the final chunk, or with the error when the call failed.
                if (e.Result.done) {
                    completion.Set();
                }
            } catch (Exception ex) {
                // e.Error holds the service's own failure and is preferred over the exception
                // thrown by the Result getter; any other exception raised here is stored as it is.
                this.queryAsyncError = e.Error ?? ex;
                completion.Set();
            }
        }

        /// <summary>
        /// Handles every later chunk in the same way as onQueryCompleted, chaining the next
        /// queryMoreAsync until done is set.
        /// </summary>
        private void onQueryMoreCompleted(object sender, NordaNix.sfdc_partner.queryMoreCompletedEventArgs e) {
            try {
                Debug.WriteLine("Cancelled:{0} Error:{1} UserState:{2}", e.Cancelled, e.Error, e.UserState);

                this.queryAsyncResult.AddRange(e.Result.records);
                if (!e.Result.done) {
                    sforceService.queryMoreAsync(e.Result.queryLocator);
                }

                Console.WriteLine(string.Format("got {0} rows in this chunk", e.Result.records.Length));

                if (e.Result.done) {
                    completion.Set();
                }
            } catch(Exception ex) {
                this.queryAsyncError = e.Error ?? ex;
                completion.Set();
            }
        }

    }
}
