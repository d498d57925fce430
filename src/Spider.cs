/*
 * Crawls the job-search sites listed in the database. Each search results page and each matching
 * link is queued as a thread-pool work item, and contacts found on linked pages are recorded.
 * Search handles one site at a time: it builds the site's query URL from its stored filter rows,
 * queues SearchPageThread, then blocks in WaitForSearchComplete. That wait ends when the shared
 * running-thread counter reaches zero, the time limit passes, a stop is requested or the pool goes
 * idle. SearchPageThread and PageSpiderThread load pages through LoadUrl and pass the links to
 * SpiderLinks, which queues more work. Every item raises the counter before it is queued and
 * lowers it in the worker's finally block, and IsGoodUrl's shared visited list stops any URL from
 * being queued twice.
 */
#define TRACE

using System;
using System.IO;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Data;
using System.Data.SqlServerCe;
using HtmlAgilityPack;


namespace EmployerSearch {
 internal class Spider {
  // start-up parameters
  SearchControl	_criteria;
  string	_cachePath;
  DateTime	_searchStart;
  DateTime	_searchEnd;
  /// <summary>
  /// Holds every URL that has passed IsGoodUrl's offsite and repeat checks. All worker threads
  /// share it, guarded by locking the list itself, and Contains is a linear scan, so checks slow
  /// down as the crawl grows.
  /// </summary>
  ArrayList	_visited;
  /// <summary>
  /// Holds progress text from worker threads, guarded by locking the queue. Only
  /// WaitForSearchComplete drains it into ReportProgress, so messages reach the UI only while
  /// Search is waiting.
  /// </summary>
  Queue		_logMessages;
  /// <summary>
  /// Holds substrings that reject a URL in IsGoodUrl, loaded from filter rows of type 2 and
  /// extended by Search with type 5 search-filter rows. The list is never cleared, so rows added
  /// for one site also apply to later sites.
  /// </summary>
  ArrayList	_filterUrls;
  /// <summary>
  /// Holds substrings that reject a contact's email address, loaded from filter rows of type 1.
  /// </summary>
  ArrayList	_filterEmails;
  /// <summary>
  /// These public tallies are updated with Interlocked from worker threads: _linksSearched counts
  /// loads that returned, _linksIgnored counts rejected or unmatched links, and the two contact
  /// counters record PageSpiderThread's outcome.
  /// </summary>
  public int    _linksSearched;
  public int    _linksIgnored;
  public int    _contactsIgnored;
  public int    _contactsInserted;
  MainWindow    _mainwin;
  bool		_offline;
  /// <summary>
  /// Starts as the MaxThreads setting, but Search overwrites it with the pool's available worker
  /// count, which WaitForSearchComplete then uses as its idle baseline.
  /// </summary>
  int		_maxthreads;
  int		_runningThreads;
  DateTime	_idleTimer;


  //accessors
  public int RunningThreads
  {
   get
   {
    int	count;
    // _criteria doubles as the counter lock. A SearchPageThread whose page failed to load holds
    // this lock for five seconds, so this getter can block that long.
    lock(_criteria) {

     count = _runningThreads;

    }
    return count;
   }


  }


  public Spider(SearchControl criteria, MainWindow mainwin) {
   _criteria = criteria;
   _cachePath = Properties.Settings.Default.CacheDirectory;
   _visited = new ArrayList();
   _logMessages = new Queue();
   _filterEmails = new ArrayList();
   _filterUrls = new ArrayList();
   _linksIgnored = 0;
   _linksSearched = 0;
   _contactsIgnored = 0;
   _contactsInserted = 0;
   _mainwin = mainwin;

   EmployersDataSetTableAdapters.filterTableAdapter	filterTable = new EmployersDataSetTableAdapters.filterTableAdapter();
   DataTableReader filterReader = null;

   _offline = Properties.Settings.Default.Offline;

   _maxthreads = Properties.Settings.Default.MaxThreads;

   _runningThreads = 0;

   // A database failure is only logged, which leaves both filter lists empty so nothing gets
   // filtered.
   try {
    EmployersDataSet.filterDataTable	filterData;

    filterData = filterTable.GetData();
    filterReader = new DataTableReader (filterData);
   }
   catch (SqlCeException x) {

    Logger.Log(x.ToString());

   }
   catch (ConstraintException x) {

    Logger.Log(x.ToString());

   }
   if (filterReader != null) {

    while (filterReader.Read()) {
     if (filterReader["value"] != null) {
      // Type 1 rows filter emails and type 2 rows filter URLs; other types and empty values are
      // skipped.
      int	t = (int)filterReader["type"];
      string	val = filterReader["value"].ToString();
      if (val.Length > 0) {
       if (t == 1) {
	_filterEmails.Add (val);
       }
       else if (t == 2) {
	_filterUrls.Add (val);
       }
      }
     }
    }
   } //filterReader

   // An empty setting falls back to the user's Personal folder plus "My Employers", and that
   // choice is saved so later runs reuse it.
   if (_cachePath.Length == 0) {
    _cachePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\My Employers";
    Properties.Settings.Default.CacheDirectory = _cachePath;
    Properties.Settings.Default.Save();
   }
   if (!Directory.Exists(_cachePath)) {
    try {
     // A failure is shown in a message box, and construction carries on.
     Directory.CreateDirectory(_cachePath);
    }
    catch (Exception x) {
     MessageBox.Show("Could not create directory " + _cachePath + " :" + x.ToString());
    }
   }
  }

  //**********************************
  // Do the search
  //**********************************
  public void Search() {
   // Runs on the caller's thread and takes active sites in table order, waiting for each site's
   // crawl before starting the next. After the last site, or a stop, it raises StopSearch.
   SpiderThreadInfo	searchInfo;
   _searchStart = DateTime.Now;
   _visited.Clear();


   string	siteURL, siteName;
   string	urlSearch = "";
   string	geoSearch = "";
   string	searchType = "";
   string	searchValue = "";

   _runningThreads = 0;

   // Records the pool's currently available worker threads in place of the MaxThreads setting.
   // WaitForSearchComplete compares against this to tell that no pool worker is busy.
   ThreadPool.GetAvailableThreads (out _maxthreads, out int qq);
   Logger.Log ("Max Threads : " + _maxthreads);

   int	depth = Properties.Settings.Default.SearchDepth;

   // With a limited duration the deadline is the start plus the hours plus the minutes, so 1 hour
   // and 30 minutes gives start plus 90 minutes. With unlimited duration the deadline is never
   // checked.
   if (!Properties.Settings.Default.SearchDurationUnlimited) {
    _searchEnd = _searchStart;
    _searchEnd = _searchEnd.AddHours(Properties.Settings.Default.SearchDurationHours);
    _searchEnd = _searchEnd.AddMinutes(Properties.Settings.Default.SearchDurationMin);

   }

   EmployersDataSetTableAdapters.searchsiteTableAdapter	siteTable = new EmployersDataSetTableAdapters.searchsiteTableAdapter();
   EmployersDataSetTableAdapters.searchfilterTableAdapter filterTable = new EmployersDataSetTableAdapters.searchfilterTableAdapter();

   EmployersDataSet.searchsiteDataTable	searchSites;
   EmployersDataSet.searchfilterDataTable	searchFilters;
   DataTableReader searchSitesReader, searchFiltersReader;


   searchSites = siteTable.GetDataByActive();
   searchSitesReader = new DataTableReader (searchSites);
   searchType = "";
   geoSearch = "";
   searchValue = "";

   while (searchSitesReader.Read() ) {
    if (_criteria.Events.SearchStopped()) {
     break;
    }
    siteURL = searchSitesReader["baseurl"].ToString();
    siteName = searchSitesReader["name"].ToString();
    urlSearch = siteURL;
    searchInfo = new SpiderThreadInfo(siteURL, urlSearch, siteName, siteName, depth);
    // Each site's search-filter rows shape its crawl: type 1 patterns pick result links, type 2
    // pick next-page links, type 3 is the query prefix, type 4 is the location parameter, and type
    // 5 adds a URL filter.
    searchFilters = filterTable.GetData ((int)searchSitesReader["filter"]);
    searchFiltersReader = new DataTableReader (searchFilters);
    while (searchFiltersReader.Read()) {
     searchType = searchFiltersReader["pattern"].ToString();
     switch ((int)searchFiltersReader["type"]) {
     case 1:
      searchInfo.addLink (searchType);
      break;
     case 2:
      searchInfo.addNext (searchType);
      break;
     case 3:
      searchValue = searchType;
      break;
     case 4:
      geoSearch = searchType;
      break;
     case 5:
      _filterUrls.Add (searchType);
      break;
     }
    }
    urlSearch = urlSearch + searchValue + _criteria.Keywords;
    if (geoSearch.Length > 0) {
     urlSearch = urlSearch + "&" + geoSearch + _criteria.Location;
    }
    searchInfo.URL = urlSearch;
    // For URLs containing craigslist, SpiderLinks resolves links against the site base instead of
    // the current page's directory.
    if (urlSearch.Contains ("craigslist")) {
     searchInfo.FindBase = false;
    }

    Logger.Log("**********************************************************");
    Logger.Log("starting search of: " + urlSearch);


    // Like the pages SpiderLinks queues, the search page is checked and marked visited before it is
    // queued, so each search page is loaded at most once.
    if (!IsGoodUrl (urlSearch, "temp", siteURL)) {
     continue;
    }

    // The counter is raised before queueing so WaitForSearchComplete cannot see zero before the
    // work item starts; a failed queue undoes the increment.
    searchCounterIncrement();
    if (!ThreadPool.QueueUserWorkItem (new WaitCallback(SearchPageThread), searchInfo)) {
     MessageBox.Show ("Queue Thread Failed", "Can not create search thread");
     searchCounterDecrement();
    }

    WaitForSearchComplete();
    Logger.Log("end of: " + urlSearch);
    Logger.Log("**********************************************************");
   }
   _criteria.Events.StopSearch();
  }



  //**********************************
  // Search machine
  //**********************************
  public void searchCounterDecrement() {
   // Clamps at zero so an extra decrement cannot make the count negative. StatusChanged is raised
   // only after the lock is released.
   lock (_criteria) {

    _runningThreads--;
    if (_runningThreads < 0) {
     _runningThreads = 0;
    }
    Logger.Log ("Queued--" + _runningThreads);

   }

   _idleTimer = DateTime.Now;
   _criteria.Events.StatusChanged();
  }

  void searchCounterIncrement() {

   lock (_criteria) {
    _runningThreads++;
    Logger.Log ("Queued++" + _runningThreads);

   }

   _idleTimer = DateTime.Now;
   _criteria.Events.StatusChanged();

  }

  /// <summary>
  /// Blocks Search until the site's work items finish or something ends the wait. Each pass waits
  /// for an event, checks stop, deadline and worker cancellation, then forwards queued log text to
  /// the worker with progress code 1.
  /// </summary>
  public void WaitForSearchComplete() {
   bool	unlimited;
   int	runningThreads, lastThreadCount = -1;

   unlimited = Properties.Settings.Default.SearchDurationUnlimited;

   _criteria.Events.WaitForEvents();

   DateTime	current = DateTime.Now;

   while ((runningThreads = RunningThreads) > 0) {
    Logger.Log("Still waiting..." + runningThreads);
    _criteria.Events.WaitForEvents();
    if (_criteria.Events.SearchStopped()) {
     return;
    }
    if (!unlimited && (DateTime.Now > _searchEnd)) {
     // Passing the deadline or a cancellation request raises StopSearch, so Search's site loop
     // also ends at its next check.
     _criteria.Events.StopSearch();
     return;
    }
    if (_criteria.Worker.CancellationPending) {
     _criteria.Events.StopSearch();
     return;
    }
     
    lock (_logMessages) {
     try {
      while (_logMessages.Count > 0) {
       _criteria.Worker.ReportProgress (1, (string)_logMessages.Dequeue());
      }
     }
     catch (InvalidOperationException x) {
      Logger.Log (x.ToString());
     }
     catch (Exception x) {
      Logger.Log (x.ToString());
     }
    }

    // Idle check: the wait ends, even with the counter above zero, if the count has not changed
    // since the previous pass and the pool again has at least the free workers Search recorded.
    // Example: baseline 1000, count stuck at 2 across two passes, 1000 free, so the site is
    // abandoned.
    if (runningThreads == lastThreadCount) {
     ThreadPool.GetAvailableThreads (out int a, out int pt);
     Logger.Log( String.Format("Worker({0}), Ports({1})", a, pt));
     if (a >= _maxthreads) {
      Logger.Log ("Workers aren't working... next");
      break;
     }
    }
    lastThreadCount = runningThreads;
   }
  }


  /// <summary>
  /// Returns null when the request fails or the page cannot be wrapped. Each request failure is
  /// logged and sends two lines to the UI queue.
  /// </summary>
  DocumentWithLinks LoadUrl (string url) {

   HtmlAgilityPack.HtmlDocument	doc = null;
   try {
    HtmlWeb	client = new HtmlWeb();
    client.Timeout = Properties.Settings.Default.HTMLReqTimeout;
    doc = client.Load(url);
    // After a redirect the final address replaces url, so the DocumentWithLinks carries the
    // address actually loaded; PageSpiderThread compares that with the requested one.
    if (url != client.ResponseUri.AbsoluteUri) {
     url = client.ResponseUri.AbsoluteUri; 
    }
   }
   catch (WebException x) {
    Logger.Log ("WebError: " + url + "\n" + x.ToString());
    lock (_logMessages) {
     _logMessages.Enqueue (x.Message);
     _logMessages.Enqueue ("Error loading: " + url);
    }
    return null;
   }
   catch (Exception x) {
    Logger.Log ("Exception: " + url + "\n" + x.ToString());
    lock (_logMessages) {
     _logMessages.Enqueue (x.Message);
     _logMessages.Enqueue ("Error loading: " + url);
    }
    return null;
   }
   Logger.Log ("+ " + url);
   lock (_logMessages) {
    _logMessages.Enqueue ("+ " + url);
   }
   DocumentWithLinks	dwl = null;

   try {
    if (doc != null) {
     dwl = new DocumentWithLinks (doc, url);
    }
   }
   catch (Exception x) {
    Logger.Log ("Fatal: " + x.ToString());
   }

   // Counts every request that returned without an exception, even when wrapping the document
   // failed.
   Interlocked.Increment (ref _linksSearched);
   return dwl;
  }

  /// <summary>
  /// Work item for a search results page: it resolves the page URL against the site base, reports
  /// the page title with progress code 3, and passes its links on with one less depth.
  /// </summary>
  void SearchPageThread(object threadinput) {
   try {
    SpiderThreadInfo searchInfo = threadinput as SpiderThreadInfo;
    string fullUrl = ResolveRelativeUrl (searchInfo.Base, searchInfo.URL);

    DocumentWithLinks	dwl = LoadUrl (fullUrl);

    if (_criteria.Events.SearchStopped()) {
     return;
    }
     

    if (dwl != null) {
     if (!_criteria.Events.SearchStopped()) {
      try {
       _criteria.Worker.ReportProgress (3, dwl.Title);
      }
      catch (InvalidOperationException x) {
       Logger.Log ("SearchPageThread: " + x.ToString());
      }
      // Depth drops here as well as in SpiderLinks, so result links from a search page started at
      // depth 3 reach PageSpiderThread with depth 1.
      searchInfo.Depth = searchInfo.Depth - 1;
      SpiderLinks (dwl, searchInfo);
     }
    }
    else {
     // Because the sleep happens inside the lock on _criteria, every counter update and
     // RunningThreads read also stalls for five seconds, which slows the whole crawl after a
     // failed search page.
     lock (_criteria) {
      System.Threading.Thread.Sleep (5000);	//slow it down
     }
    }
   } 
   catch (ThreadAbortException x) {
    Logger.Log("Thread - caught ThreadAbortException - resetting.");
    Logger.Log("Exception message: " + x.ToString());
   }
   catch (Exception x) {
    Logger.Log ("SearchPageThread:" + x.ToString());
   }
   finally {
    // Matches the increment made before this item was queued, whichever way the method exits.
    searchCounterDecrement();
   }
  }


  string ResolveRelativeUrl (string fromUrl, string url) {
   if (!url.StartsWith ("http")) {
    if (url.StartsWith ("/")) {
     if (fromUrl.EndsWith ("/")) {
      url = fromUrl + url.Substring (1);
     }
     else {
      url = fromUrl + url;
     }
    }
    else if (fromUrl.EndsWith ("/")) {
     url = fromUrl + url;
    }
    else {
     url = fromUrl + "/" + url;
    }
   }
   return url;
  }

  /// <summary>
  /// Resolves every reference on the page and queues the matching ones. Result links become
  /// PageSpiderThread items, next-page links become SearchPageThread items, and the rest are
  /// counted as ignored.
  /// </summary>
  void SpiderLinks (DocumentWithLinks dwl, SpiderThreadInfo searchInfo) {
   // look for more links to visit
   string	link;
   SpiderThreadInfo	newInfo;
   int	nextLinkStart;
   string	nextUrl = searchInfo.URL;
   string	newBase;

   nextLinkStart = searchInfo.URL.LastIndexOf ("/");

   if (nextLinkStart > 0) {
    newBase = searchInfo.URL.Substring (0, nextLinkStart+1);
    if (newBase != "http://" && newBase != "https://") {
     nextUrl = newBase;
    }
   }
   else {
    Logger.Log ("why? " + searchInfo.URL);
   }

   foreach (DictionaryEntry de in dwl.References) {
    if (_criteria.Events.SearchStopped()) {
     break;
    }
    link = de.Key.ToString();
    string	fullUrl = ResolveRelativeUrl (searchInfo.FindBase ? nextUrl : searchInfo.Base, link);

    // The link is resolved, then checked and marked visited against the page's base address.
    if (IsGoodUrl (fullUrl, de.Value.ToString(), searchInfo.Base)) {

     try {
      // isLink and isNext test the raw link text, not the resolved URL. A link that passed
      // IsGoodUrl but matches neither is already in the visited list, so it is never queued later.
      if (searchInfo.isLink (link)) {

       newInfo = new SpiderThreadInfo (searchInfo);
       newInfo.URL = fullUrl;
       newInfo.Depth = searchInfo.Depth - 1;
       newInfo.Base = nextUrl;
       newInfo.Description = de.Value.ToString();

       searchCounterIncrement();
       Logger.Log ("Queued: " + link);
       if (!ThreadPool.QueueUserWorkItem (new WaitCallback(PageSpiderThread), newInfo)) {
	MessageBox.Show ("Queue Thread Failed", "Can not create search thread");
	searchCounterDecrement();
       }

      }

      else if (searchInfo.isNext (link)) {

       // The next page's depth is not set here; SearchPageThread lowers whatever depth it holds
       // when it runs.
       newInfo = new SpiderThreadInfo (searchInfo);
       newInfo.URL = fullUrl;
       newInfo.Base = nextUrl;

       searchCounterIncrement();
       Logger.Log ("-> " + link);
       if (!ThreadPool.QueueUserWorkItem (new WaitCallback(SearchPageThread), newInfo)) {
	MessageBox.Show ("Queue Thread Failed", "Can not create search thread");
	searchCounterDecrement();
       }

      }
      else {
	Interlocked.Increment (ref _linksIgnored);
      }
     }
     catch (Exception x) {

      Logger.Log ("SpiderLinks:" + x.ToString());

     }
    }
   }
  }



  public void PageSpiderThread(object threadinput) {
   // spider this page for links and email addresses

   try {
    SpiderThreadInfo searchInfo = threadinput as SpiderThreadInfo;
    string url = searchInfo.URL;

    if (_criteria.Events.SearchStopped()) {
     return;
    }

    DocumentWithLinks	dwl = LoadUrl (url);

    if (dwl == null) {
     return;
    }

    Contact contact = dwl.Contact;
    bool isValid = contact.Valid();
    // A redirect to another address is checked like a new link. A page reached under two addresses
    // is then processed once, and redirects offsite or to filtered URLs are dropped.
    if (dwl.url != url) {
     if (!IsGoodUrl (dwl.url, searchInfo.Description, searchInfo.Base)) {
      return;
     }
    }

    //check email filters
    if (isValid) {
     // Email filters match by substring, so a filter holding a domain rejects every address that
     // contains it.
     foreach (string filteredEmail in _filterEmails) {
      if (contact.email.Contains (filteredEmail)) {
       isValid = false;
       lock (_logMessages) {
	Interlocked.Increment (ref _contactsIgnored);
	_logMessages.Enqueue ("filter: " + contact.email + " from " + dwl.url);
	break;
       }
      }
     }
    }
    // A valid contact whose area code is not accepted is neither inserted nor counted as ignored.
    if (isValid) {

     //if there's an areacode, apply the filter
     if (contact.areacode == "" || Properties.Settings.Default.AcceptableAreaCodes.Contains (contact.areacode)) {
      // In offline mode the record points at the cached copy, and the page is written there only
      // after the record is inserted.
      if (_offline) {
       contact.file = "file://" + dwl.CacheFileName(searchInfo.Source, _cachePath);
      }
      _mainwin.InsertContactRecord (_criteria.Worker, _criteria.ID,
	  dwl.url, contact.email, contact.phone,
	  contact.file, searchInfo.Source, searchInfo.Description, "", 
	  _searchStart, DateTime.MinValue
	  );
      Interlocked.Increment (ref _contactsInserted);
      if (_offline) {
       dwl.SaveToFile (searchInfo.Source, _cachePath);
      }

     }
    }
    else {
     Interlocked.Increment (ref _contactsIgnored);
    }

    // Recursion stops once depth reaches 1. A page at depth 2 passes depth 1 to SpiderLinks, whose
    // links get depth 0 and are loaded but not followed further.
    if (searchInfo.Depth > 1) {
     searchInfo.Depth = searchInfo.Depth - 1;
     SpiderLinks (dwl, searchInfo);
    }

   }
   catch (ThreadAbortException x) {
    Logger.Log("Thread - caught ThreadAbortException - resetting.");
    Logger.Log("Exception message: " + x.ToString());
   }
   catch (Exception x) {
    Logger.Log ("PageSpider: " + x.ToString());
   }
   finally {
    searchCounterDecrement();
   }
  }


  /// <summary>
  /// Decides whether a URL may be queued and marks it visited in the same locked step, so two
  /// threads meeting the same link cannot both accept it.
  /// </summary>
  bool IsGoodUrl (string url, string description, string siteUrl) {
   // throw away urls to avoid repeating ourselves
   bool	ok = true;
   string	why = "non-job";
   lock (_visited) {
    // The offsite test is a substring match against siteUrl and applies only when FollowOffsite is
    // off.
    if (!Properties.Settings.Default.FollowOffsite && !url.Contains (siteUrl)) {
     ok = false;
     why = "offsite";
    }
    else if (_visited.Contains (url)) {
     ok = false;
     why = "repeat";
    }
    else {
     // A URL is recorded before the URL filters run, so a filtered URL is remembered too, and
     // later meetings are rejected as repeats.
     _visited.Add (url);	
    }
   }
   if (ok) {
    foreach (string filteredUrl in _filterUrls) {
     if (url.Contains (filteredUrl)) {
      ok = false;
      why = "filter";
      break;
     }
    }
   }

   // Repeats are counted in _linksIgnored but not reported, which keeps duplicates out of the UI
   // log.
   if (!ok) {
    if (why != "repeat") {
     lock (_logMessages) {
      _logMessages.Enqueue (why + ": " + url);
     }
    }
    Interlocked.Increment (ref _linksIgnored);
   }
   return ok;
  }
 } //CLASS

} //NAMESPACE
