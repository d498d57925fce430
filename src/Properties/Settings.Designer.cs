namespace EmployerSearch.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source =\".\\Employers.sdf\"; Password=\"DB_PASSWORD\"")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string EmployersConnectionString {
            get {
                return ((string)(this["EmployersConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.o" +
            "rg/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <str" +
            "ing>2|/rc/clk\\?|1</string>\r\n  <string>2|start=|2</string>\r\n  <string>2|jobs?q=|" +
            "3</string>\r\n  <string>2|l=|4</string>\r\n  <string>1|/\\d+\\.html|1</string>\r\n  <st" +
            "ring>1|/index\\d+\\.html|2</string>\r\n  <string>1|search/jjj?query=|3</string>\r\n  " +
            "<string>1|s=\\d+|2</string>\r\n  <string>1|format=rss|5</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection SearchFilters {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SearchFilters"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.o" +
            "rg/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <str" +
            "ing>1|@indeed</string>\r\n  <string>1|@craigslist</string>\r\n  <string>1|@email.c" +
            "om</string>\r\n  <string>2|hvacagent.com</string>\r\n  <string>2|my.yahoo.com</string>" +
            "\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection DefaultFilters {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["DefaultFilters"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.o" +
            "rg/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <str" +
            "ing>http://sfbay.craigslist.org/|Craigs List SF bay Area|1</string>\r\n  <string>ht" +
            "tp://abilene.craigslist.org/|Craigs List Abilene|1</string>\r\n  <string>http://ak" +
            "roncanton.craigslist.org/|Craigs List Akron / Canton|1</string>\r\n  <string>http:" +
            "//anchorage.craigslist.org/|Craigs List Alaska|1</string>\r\n  <string>http://albany" +
            ".craigslist.org/|Craigs List Albany|1</string>\r\n  <string>http://albuquerque.craig" +
            "slist.org/|Craigs List Albuquerque|1</string>\r\n  <string>http://altoona.craigslist." +
            "org/|Craigs List Altoona-Johnstown|1</string>\r\n  <string>http://amarillo.craigslist" +
            ".org/|Craigs List Amarillo|1</string>\r\n  <string>http://ames.craigslist.org/|Craigs L" +
            "ist Ames, IA|1</string>\r\n  <string>http://annarbor.craigslist.org/|Craigs List Ann " +
            "Arbor|1</string>\r\n  <string>http://annapolis.craigslist.org/|Craigs List Annapolis|" +
            "1</string>\r\n  <string>http://appleton.craigslist.org/|Craigs List Appleton-Oshkosh-" +
            "FDL|1</string>\r\n  <string>http://asheville.craigslist.org/|Craigs List Asheville|1</s" +
            "tring>\r\n  <string>http://athensga.craigslist.org/|Craigs List Athens, GA|1</string>\r" +
            "\n  <string>http://athensohio.craigslist.org/|Craigs List Athens, OH|1</string>\r\n  <s" +
            "tring>http://atlanta.craigslist.org/|Craigs List Atlanta|1</string>\r\n  <string>http:/" +
            "/auburn.craigslist.org/|Craigs List Auburn|1</string>\r\n  <string>http://augusta.craig" +
            "slist.org/|Craigs List Augusta|1</string>\r\n  <string>http://austin.craigslist.org/|Cr" +
            "aigs List Austin|1</string>\r\n  <string>http://bakersfield.craigslist.org/|Craigs List" +
            " Bakersfield|1</string>\r\n  <string>http://baltimore.craigslist.org/|Craigs List Balti" +
            "more|1</string>\r\n  <string>http://batonrouge.craigslist.org/|Craigs List Baton Rouge" +
            ", LA|1</string>\r\n  <string>http://beaumont.craigslist.org/|Craigs List Beaumont / Por" +
            "t Arthur|1</string>\r\n  <string>http://bellingham.craigslist.org/|Craigs List Belling" +
            "ham|1</string>\r\n  <string>http://bend.craigslist.org/|Craigs List Bend|1</string>\r\n " +
            " <string>http://binghamton.craigslist.org/|Craigs List Binghamton|1</string>\r\n  <stri" +
            "ng>http://bham.craigslist.org/|Craigs List Birmingham, AL|1</string>\r\n  <string>http:" +
            "//blacksburg.craigslist.org/|Craigs List Blacksburg|1</string>\r\n  <string>http://bloo" +
            "mington.craigslist.org/|Craigs List Bloomington|1</string>\r\n  <string>http://bn.crai" +
            "gslist.org/|Craigs List Bloomington-Normal|1</string>\r\n  <string>http://boise.craigsl" +
            "ist.org/|Craigs List Boise|1</string>\r\n  <string>http://boone.craigslist.org/|Craigs L" +
            "ist Boone|1</string>\r\n  <string>http://boston.craigslist.org/|Craigs List Boston|1</stri" +
            "ng>\r\n  <string>http://boulder.craigslist.org/|Craigs List Boulder|1</string>\r\n  <strin" +
            "g>http://bgky.craigslist.org/|Craigs List Bowling Green|1</string>\r\n  <string>http://" +
            "brownsville.craigslist.org/|Craigs List Brownsville|1</string>\r\n  <string>http://brun" +
            "swick.craigslist.org/|Craigs List Brunswick, GA|1</string>\r\n  <string>http://buffalo.c" +
            "raigslist.org/|Craigs List Buffalo|1</string>\r\n  <string>http://capecod.craigslist.org" +
            "/|Craigs List Cape Cod / Islands|1</string>\r\n  <string>http://carbondale.craigslist.org" +
            "/|Craigs List Carbondale|1</string>\r\n  <string>http://catskills.craigslist.org/|Craigs " +
            "List Catskills|1</string>\r\n  <string>http://cedarrapids.craigslist.org/|Craigs List Ce" +
            "dar Rapids|1</string>\r\n  <string>http://cnj.craigslist.org/|Craigs List Central NJ|1</st" +
            "ring>\r\n  <string>http://centralmich.craigslist.org/|Craigs List Central Michigan|1</stri" +
            "ng>\r\n  <string>http://chambana.craigslist.org/|Craigs List Champaign Urbana|1</string>\r\n " +
            " <string>http://charleston.craigslist.org/|Craigs List Charleston, SC|1</string>\r\n  <st" +
            "ring>http://charlestonwv.craigslist.org/|Craigs List Charleston, WV|1</string>\r\n  <stri" +
            "ng>http://charlotte.craigslist.org/|Craigs List Charlotte|1</string>\r\n  <string>http://" +
            "charlottesville.craigslist.org/|Craigs List Charlottesville|1</string>\r\n  <string>http:" +
            "//chattanooga.craigslist.org/|Craigs List Chattanooga|1</string>\r\n  <string>http://chau" +
            "tauqua.craigslist.org/|Craigs List Chautauqua|1</string>\r\n  <string>http://chicago.craig" +
            "slist.org/|Craigs List Chicago|1</string>\r\n  <string>http://chico.craigslist.org/|Craigs" +
            " List Chico|1</string>\r\n  <string>http://cincinnati.craigslist.org/|Craigs List Cincinna" +
            "ti, OH|1</string>\r\n  <string>http://clarksville.craigslist.org/|Craigs List Clarksville" +
            ", TN|1</string>\r\n  <string>http://cleveland.craigslist.org/|Craigs List Cleveland|1</stri" +
            "ng>\r\n  <string>http://collegestation.craigslist.org/|Craigs List College Station|1</stri" +
            "ng>\r\n  <string>http://cosprings.craigslist.org/|Craigs List Colorado Springs|1</string>" +
            "\r\n  <string>http://columbiamo.craigslist.org/|Craigs List Columbia / Jeff City|1</string>" +
            "\r\n  <string>http://columbia.craigslist.org/|Craigs List Columbia, SC|1</string>\r\n  <str" +
            "ing>http://columbus.craigslist.org/|Craigs List Columbus|1</string>\r\n  <string>http://" +
            "columbusga.craigslist.org/|Craigs List Columbus, GA|1</string>\r\n  <string>http://corpus" +
            "christi.craigslist.org/|Craigs List Corpus Christi|1</string>\r\n  <string>http://corval" +
            "lis.craigslist.org/|Craigs List Corvallis/Albany|1</string>\r\n  <string>http://dallas.c" +
            "raigslist.org/|Craigs List Dallas / Fort Worth|1</string>\r\n  <string>http://danville.c" +
            "raigslist.org/|Craigs List Danville|1</string>\r\n  <string>http://dayton.craigslist.org" +
            "/|Craigs List Dayton / Springfield|1</string>\r\n  <string>http://daytona.craigslist.org" +
            "/|Craigs List Daytona Beach|1</string>\r\n  <string>http://decatur.craigslist.org/|Craigs" +
            " List Decatur, IL|1</string>\r\n  <string>http://delaware.craigslist.org/|Craigs List Del" +
            "aware|1</string>\r\n  <string>http://denver.craigslist.org/|Craigs List Denver|1</string>" +
            "\r\n  <string>http://desmoines.craigslist.org/|Craigs List Des Moines|1</string>\r\n  <strin" +
            "g>http://detroit.craigslist.org/|Craigs List Detroit Metro|1</string>\r\n  <string>http:/" +
            "/dothan.craigslist.org/|Craigs List Dothan, AL|1</string>\r\n  <string>http://dubuque.cra" +
            "igslist.org/|Craigs List Dubuque|1</string>\r\n  <string>http://duluth.craigslist.org/|Cr" +
            "aigs List Duluth / Superior|1</string>\r\n  <string>http://eastidaho.craigslist.org/|Cra" +
            "igs List East Idaho|1</string>\r\n  <string>http://eastoregon.craigslist.org/|Craigs List" +
            " East Oregon|1</string>\r\n  <string>http://newlondon.craigslist.org/|Craigs List Easter" +
            "n CT|1</string>\r\n  <string>http://eastnc.craigslist.org/|Craigs List Eastern NC|1</strin" +
            "g>\r\n  <string>http://easternshore.craigslist.org/|Craigs List Eastern Shore|1</string>\r\n" +
            "  <string>http://eauclaire.craigslist.org/|Craigs List Eau Claire|1</string>\r\n  <string" +
            ">http://elpaso.craigslist.org/|Craigs List El Paso|1</string>\r\n  <string>http://elmira." +
            "craigslist.org/|Craigs List Elmira-Corning|1</string>\r\n  <string>http://erie.craigslis" +
            "t.org/|Craigs List Erie, PA|1</string>\r\n  <string>http://eugene.craigslist.org/|Craigs L" +
            "ist Eugene|1</string>\r\n  <string>http://evansville.craigslist.org/|Craigs List Evansvil" +
            "le|1</string>\r\n  <string>http://fargo.craigslist.org/|Craigs List Fargo / Moorhead|1</s" +
            "tring>\r\n  <string>http://farmington.craigslist.org/|Craigs List Farmington, NM|1</strin" +
            "g>\r\n  <string>http://fayetteville.craigslist.org/|Craigs List Fayetteville|1</string>\r\n " +
            " <string>http://fayar.craigslist.org/|Craigs List Fayetteville, AR|1</string>\r\n  <strin" +
            "g>http://flagstaff.craigslist.org/|Craigs List Flagstaff / Sedona|1</string>\r\n  <string" +
            ">http://flint.craigslist.org/|Craigs List Flint|1</string>\r\n  <string>http://shoals.cra" +
            "igslist.org/|Craigs List Florence / Muscle Shoals|1</string>\r\n  <string>http://florence" +
            "sc.craigslist.org/|Craigs List Florence, SC|1</string>\r\n  <string>http://keys.craigslis" +
            "t.org/|Craigs List Florida Keys|1</string>\r\n  <string>http://fortcollins.craigslist.org" +
            "/|Craigs List Fort Collins / North CO|1</string>\r\n  <string>http://fortsmith.craigslist." +
            "org/|Craigs List Fort Smith, AR|1</string>\r\n  <string>http://fortwayne.craigslist.org/|C" +
            "raigs List Fort Wayne|1</string>\r\n  <string>http://fredericksburg.craigslist.org/|Craigs" +
            " List Fredericksburg|1</string>\r\n  <string>http://fresno.craigslist.org/|Craigs List Fr" +
            "esno|1</string>\r\n  <string>http://fortmyers.craigslist.org/|Craigs List Ft. Myers / SW " +
            "Florida|1</string>\r\n  <string>http://gadsden.craigslist.org/|Craigs List Gadsden-Annist" +
            "on|1</string>\r\n  <string>http://gainesville.craigslist.org/|Craigs List Gainesville|1</" +
            "string>\r\n  <string>http://galveston.craigslist.org/|Craigs List Galveston|1</string>\r\n " +
            " <string>http://goldcountry.craigslist.org/|Craigs List Gold Country|1</string>\r\n  <str" +
            "ing>http://grandisland.craigslist.org/|Craigs List Grand Island|1</string>\r\n  <string>" +
            "http://grandrapids.craigslist.org/|Craigs List Grand Rapids|1</string>\r\n  <string>http:" +
            "//greenbay.craigslist.org/|Craigs List Green Bay|1</string>\r\n  <string>http://greensbor" +
            "o.craigslist.org/|Craigs List Greensboro|1</string>\r\n  <string>http://greenville.craigs" +
            "list.org/|Craigs List Greenville / Upstate|1</string>\r\n  <string>http://gulfport.craigsl" +
            "ist.org/|Craigs List Gulfport / Biloxi|1</string>\r\n  <string>http://norfolk.craigslist.o" +
            "rg/|Craigs List Hampton Roads|1</string>\r\n  <string>http://harrisburg.craigslist.org/|Cr" +
            "aigs List Harrisburg|1</string>\r\n  <string>http://harrisonburg.craigslist.org/|Craigs Li" +
            "st Harrisonburg|1</string>\r\n  <string>http://hartford.craigslist.org/|Craigs List Hartfo" +
            "rd|1</string>\r\n  <string>http://hattiesburg.craigslist.org/|Craigs List Hattiesburg|1</s" +
            "tring>\r\n  <string>http://honolulu.craigslist.org/|Craigs List Hawaii|1</string>\r\n  <str" +
            "ing>http://hickory.craigslist.org/|Craigs List Hickory / Lenoir|1</string>\r\n  <string>ht" +
            "tp://hiltonhead.craigslist.org/|Craigs List Hilton Head|1</string>\r\n  <string>http://ho" +
            "uston.craigslist.org/|Craigs List Houston|1</string>\r\n  <string>http://hudsonvalley.cra" +
            "igslist.org/|Craigs List Hudson Valley|1</string>\r\n  <string>http://humboldt.craigslist." +
            "org/|Craigs List Humboldt County|1</string>\r\n  <string>http://huntington.craigslist.org/" +
            "|Craigs List Huntington-Ashland|1</string>\r\n  <string>http://huntsville.craigslist.org/|" +
            "Craigs List Huntsville|1</string>\r\n  <string>http://imperial.craigslist.org/|Craigs Lis" +
            "t Imperial County|1</string>\r\n  <string>http://indianapolis.craigslist.org/|Craigs List" +
            " Indianapolis|1</string>\r\n  <string>http://inlandempire.craigslist.org/|Craigs List Inl" +
            "and Empire|1</string>\r\n  <string>http://iowacity.craigslist.org/|Craigs List Iowa City|" +
            "1</string>\r\n  <string>http://ithaca.craigslist.org/|Craigs List Ithaca|1</string>\r\n  <" +
            "string>http://jxn.craigslist.org/|Craigs List Jackson, MI|1</string>\r\n  <string>http://" +
            "jackson.craigslist.org/|Craigs List Jackson, MS|1</string>\r\n  <string>http://jacksontn." +
            "craigslist.org/|Craigs List Jackson, TN|1</string>\r\n  <string>http://jacksonville.craigs" +
            "list.org/|Craigs List Jacksonville|1</string>\r\n  <string>http://janesville.craigslist.or" +
            "g/|Craigs List Janesville|1</string>\r\n  <string>http://jerseyshore.craigslist.org/|Craig" +
            "s List Jersey Shore|1</string>\r\n  <string>http://jonesboro.craigslist.org/|Craigs List J" +
            "onesboro|1</string>\r\n  <string>http://joplin.craigslist.org/|Craigs List Joplin|1</string" +
            ">\r\n  <string>http://kalamazoo.craigslist.org/|Craigs List kalamazoo|1</string>\r\n  <string" +
            ">http://kansascity.craigslist.org/|Craigs List Kansas City, MO|1</string>\r\n  <string>htt" +
            "p://kpr.craigslist.org/|Craigs List Kennewick-Pasco-Richland|1</string>\r\n  <string>http:" +
            "//racine.craigslist.org/|Craigs List Kenosha-Racine|1</string>\r\n  <string>http://killee" +
            "n.craigslist.org/|Craigs List Killeen / Temple / Ft Hood|1</string>\r\n  <string>http://k" +
            "noxville.craigslist.org/|Craigs List Knoxville|1</string>\r\n  <string>http://lacrosse.cr" +
            "aigslist.org/|Craigs List La Crosse|1</string>\r\n  <string>http://lafayette.craigslist.org" +
            "/|Craigs List Lafayette|1</string>\r\n  <string>http://tippecanoe.craigslist.org/|Craigs L" +
            "ist Lafayette / West Lafayette|1</string>\r\n  <string>http://lakecharles.craigslist.org/" +
            "|Craigs List Lake Charles|1</string>\r\n  <string>http://lakeland.craigslist.org/|Craigs L" +
            "ist Lakeland|1</string>\r\n  <string>http://lancaster.craigslist.org/|Craigs List Lancast" +
            "er, PA|1</string>\r\n  <string>http://lansing.craigslist.org/|Craigs List Lansing|1</string" +
            ">\r\n  <string>http://laredo.craigslist.org/|Craigs List Laredo|1</string>\r\n  <string>http" +
            "://lascruces.craigslist.org/|Craigs List Las Cruces|1</string>\r\n  <string>http://lasveg" +
            "as.craigslist.org/|Craigs List Las Vegas|1</string>\r\n  <string>http://lawrence.craigsli" +
            "st.org/|Craigs List Lawrence|1</string>\r\n  <string>http://lawton.craigslist.org/|Craigs" +
            " List Lawton|1</string>\r\n  <string>http://allentown.craigslist.org/|Craigs List Lehigh " +
            "Valley|1</string>\r\n  <string>http://lexington.craigslist.org/|Craigs List Lexington, KY" +
            "|1</string>\r\n  <string>http://limaohio.craigslist.org/|Craigs List Lima / Findlay|1</str" +
            "ing>\r\n  <string>http://lincoln.craigslist.org/|Craigs List Lincoln|1</string>\r\n  <strin" +
            "g>http://littlerock.craigslist.org/|Craigs List Little Rock|1</string>\r\n  <string>http:" +
            "//logan.craigslist.org/|Craigs List Logan|1</string>\r\n  <string>http://longisland.craig" +
            "slist.org/|Craigs List Long Island|1</string>\r\n  <string>http://losangeles.craigslist.o" +
            "rg/|Craigs List Los Angeles|1</string>\r\n  <string>http://louisville.craigslist.org/|Craig" +
            "s List Louisville|1</string>\r\n  <string>http://lubbock.craigslist.org/|Craigs List Lubbo" +
            "ck|1</string>\r\n  <string>http://lynchburg.craigslist.org/|Craigs List Lynchburg|1</string" +
            ">\r\n  <string>http://macon.craigslist.org/|Craigs List Macon|1</string>\r\n  <string>http:/" +
            "/madison.craigslist.org/|Craigs List Madison|1</string>\r\n  <string>http://maine.craigsl" +
            "ist.org/|Craigs List Maine|1</string>\r\n  <string>http://ksu.craigslist.org/|Craigs List" +
            " Manhattan, KS|1</string>\r\n  <string>http://mankato.craigslist.org/|Craigs List Mankato|" +
            "1</string>\r\n  <string>http://mansfield.craigslist.org/|Craigs List Mansfield|1</string>" +
            "\r\n  <string>http://martinsburg.craigslist.org/|Craigs List Martinsburg|1</string>\r\n  <str" +
            "ing>http://mcallen.craigslist.org/|Craigs List Mcallen / Edinburg|1</string>\r\n  <string" +
            ">http://medford.craigslist.org/|Craigs List Medford-Ashland-Klamath|1</string>\r\n  <strin" +
            "g>http://memphis.craigslist.org/|Craigs List Memphis, TN|1</string>\r\n  <string>http://m" +
            "endocino.craigslist.org/|Craigs List Mendocino County|1</string>\r\n  <string>http://mer" +
            "ced.craigslist.org/|Craigs List Merced|1</string>\r\n  <string>http://milwaukee.craigslis" +
            "t.org/|Craigs List Milwaukee|1</string>\r\n  <string>http://minneapolis.craigslist.org/|Cr" +
            "aigs List Minneapolis / St. Paul|1</string>\r\n  <string>http://mobile.craigslist.org/|Cra" +
            "igs List Mobile|1</string>\r\n  <string>http://modesto.craigslist.org/|Craigs List Modest" +
            "o|1</string>\r\n  <string>http://mohave.craigslist.org/|Craigs List Mohave county|1</string" +
            ">\r\n  <string>http://monroe.craigslist.org/|Craigs List Monroe, LA|1</string>\r\n  <string>ht" +
            "tp://montana.craigslist.org/|Craigs List Montana|1</string>\r\n  <string>http://monterey" +
            ".craigslist.org/|Craigs List Monterey Bay|1</string>\r\n  <string>http://montgomery.craig" +
            "slist.org/|Craigs List Montgomery|1</string>\r\n  <string>http://morgantown.craigslist.org" +
            "/|Craigs List Morgantown|1</string>\r\n  <string>http://muncie.craigslist.org/|Craigs List" +
            " Muncie / Anderson|1</string>\r\n  <string>http://muskegon.craigslist.org/|Craigs List Mus" +
            "kegon|1</string>\r\n  <string>http://myrtlebeach.craigslist.org/|Craigs List Myrtle Beach" +
            "|1</string>\r\n  <string>http://nashville.craigslist.org/|Craigs List Nashville|1</string" +
            ">\r\n  <string>http://nh.craigslist.org/|Craigs List New Hampshire|1</string>\r\n  <string>h" +
            "ttp://newhaven.craigslist.org/|Craigs List New Haven|1</string>\r\n  <string>http://newor" +
            "leans.craigslist.org/|Craigs List New Orleans|1</string>\r\n  <string>http://newyork.craig" +
            "slist.org/|Craigs List New York City|1</string>\r\n  <string>http://nd.craigslist.org/|Crai" +
            "gs List North Dakota|1</string>\r\n  <string>http://newjersey.craigslist.org/|Craigs List " +
            "North Jersey|1</string>\r\n  <string>http://northmiss.craigslist.org/|Craigs List North Mi" +
            "ssissippi|1</string>\r\n  <string>http://nmi.craigslist.org/|Craigs List Northern Michiga" +
            "n|1</string>\r\n  <string>http://nwct.craigslist.org/|Craigs List Northwest CT|1</string>\r\n" +
            "  <string>http://ocala.craigslist.org/|Craigs List Ocala|1</string>\r\n  <string>http://odes" +
            "sa.craigslist.org/|Craigs List Odessa / Midland|1</string>\r\n  <string>http://ogden.craig" +
            "slist.org/|Craigs List Ogden-Clearfield|1</string>\r\n  <string>http://oklahomacity.craigs" +
            "list.org/|Craigs List Oklahoma City|1</string>\r\n  <string>http://olympic.craigslist.org/" +
            "|Craigs List Olympic Peninsula|1</string>\r\n  <string>http://omaha.craigslist.org/|Craigs" +
            " List Omaha / Council Bluffs|1</string>\r\n  <string>http://orangecounty.craigslist.org/|C" +
            "raigs List Orange County|1</string>\r\n  <string>http://oregoncoast.craigslist.org/|Craigs" +
            " List Oregon Coast|1</string>\r\n  <string>http://orlando.craigslist.org/|Craigs List Orla" +
            "ndo|1</string>\r\n  <string>http://outerbanks.craigslist.org/|Craigs List Outer Banks|1</st" +
            "ring>\r\n  <string>http://palmsprings.craigslist.org/|Craigs List Palm Springs, CA|1</stri" +
            "ng>\r\n  <string>http://panamacity.craigslist.org/|Craigs List Panama City, FL|1</string>\r\n" +
            "  <string>http://parkersburg.craigslist.org/|Craigs List Parkersburg-Marietta|1</string" +
            ">\r\n  <string>http://pensacola.craigslist.org/|Craigs List Pensacola / Panhandle|1</string" +
            ">\r\n  <string>http://peoria.craigslist.org/|Craigs List Peoria|1</string>\r\n  <string>http" +
            "://philadelphia.craigslist.org/|Craigs List Philadelphia|1</string>\r\n  <string>http://p" +
            "hoenix.craigslist.org/|Craigs List Phoenix|1</string>\r\n  <string>http://pittsburgh.crai" +
            "gslist.org/|Craigs List Pittsburgh|1</string>\r\n  <string>http://plattsburgh.craigslist.o" +
            "rg/|Craigs List Plattsburgh-Adirondacks|1</string>\r\n  <string>http://poconos.craigslist." +
            "org/|Craigs List Poconos|1</string>\r\n  <string>http://porthuron.craigslist.org/|Craigs L" +
            "ist Port Huron|1</string>\r\n  <string>http://portland.craigslist.org/|Craigs List Portla" +
            "nd, OR|1</string>\r\n  <string>http://prescott.craigslist.org/|Craigs List Prescott|1</strin" +
            "g>\r\n  <string>http://provo.craigslist.org/|Craigs List Provo / Orem|1</string>\r\n  <strin" +
            "g>http://pueblo.craigslist.org/|Craigs List Pueblo|1</string>\r\n  <string>http://pullman." +
            "craigslist.org/|Craigs List Pullman / Moscow|1</string>\r\n  <string>http://quadcities.cra" +
            "igslist.org/|Craigs List Quad Cities, IA/IL|1</string>\r\n  <string>http://raleigh.craigsl" +
            "ist.org/|Craigs List Raleigh / Durham / CH|1</string>\r\n  <string>http://reading.craigsli" +
            "st.org/|Craigs List Reading|1</string>\r\n  <string>http://redding.craigslist.org/|Craigs L" +
            "ist Redding|1</string>\r\n  <string>http://reno.craigslist.org/|Craigs List Reno / Tahoe|1</" +
            "string>\r\n  <string>http://providence.craigslist.org/|Craigs List Rhode Island|1</string>" +
            "\r\n  <string>http://richmond.craigslist.org/|Craigs List Richmond|1</string>\r\n  <string>htt" +
            "p://roanoke.craigslist.org/|Craigs List Roanoke|1</string>\r\n  <string>http://rmn.craigsl" +
            "ist.org/|Craigs List Rochester, MN|1</string>\r\n  <string>http://rochester.craigslist.org" +
            "/|Craigs List Rochester, NY|1</string>\r\n  <string>http://rockford.craigslist.org/|Craigs" +
            " List Rockford|1</string>\r\n  <string>http://rockies.craigslist.org/|Craigs List Rocky Mo" +
            "untains|1</string>\r\n  <string>http://roseburg.craigslist.org/|Craigs List Roseburg|1</strin" +
            "g>\r\n  <string>http://roswell.craigslist.org/|Craigs List Roswell / Carlsbad|1</string>\r\n  " +
            "<string>http://sacramento.craigslist.org/|Craigs List Sacramento|1</string>\r\n  <string>ht" +
            "tp://saginaw.craigslist.org/|Craigs List Saginaw-Midland-Baycity|1</string>\r\n  <string>h" +
            "ttp://salem.craigslist.org/|Craigs List Salem, OR|1</string>\r\n  <string>http://saltlakec" +
            "ity.craigslist.org/|Craigs List Salt Lake City|1</string>\r\n  <string>http://sanantonio.c" +
            "raigslist.org/|Craigs List San Antonio|1</string>\r\n  <string>http://sandiego.craigslist.o" +
            "rg/|Craigs List San Diego|1</string>\r\n  <string>http://slo.craigslist.org/|Craigs List San" +
            " Luis Obispo|1</string>\r\n  <string>http://sanmarcos.craigslist.org/|Craigs List San Marco" +
            "s|1</string>\r\n  <string>http://sandusky.craigslist.org/|Craigs List Sandusky|1</string>\r\n " +
            " <string>http://santabarbara.craigslist.org/|Craigs List Santa Barbara|1</string>\r\n  <st" +
            "ring>http://santafe.craigslist.org/|Craigs List Santa Fe / Taos|1</string>\r\n  <string>htt" +
            "p://sarasota.craigslist.org/|Craigs List Sarasota-Bradenton|1</string>\r\n  <string>http://" +
            "savannah.craigslist.org/|Craigs List Savannah|1</string>\r\n  <string>http://scranton.craigsl" +
            "ist.org/|Craigs List Scranton / Wilkes-Barre|1</string>\r\n  <string>http://seattle.craigsl" +
            "ist.org/|Craigs List Seattle-Tacoma|1</string>\r\n  <string>http://sheboygan.craigslist.or" +
            "g/|Craigs List Sheboygan, WI|1</string>\r\n  <string>http://shreveport.craigslist.org/|Craig" +
            "s List Shreveport|1</string>\r\n  <string>http://sierravista.craigslist.org/|Craigs List S" +
            "ierra Vista|1</string>\r\n  <string>http://siouxcity.craigslist.org/|Craigs List Sioux Cit" +
            "y, IA|1</string>\r\n  <string>http://skagit.craigslist.org/|Craigs List Skagit / Island / " +
            "SJI|1</string>\r\n  <string>http://southbend.craigslist.org/|Craigs List South Bend / Micha" +
            "na|1</string>\r\n  <string>http://southcoast.craigslist.org/|Craigs List South Coast|1</str" +
            "ing>\r\n  <string>http://sd.craigslist.org/|Craigs List South Dakota|1</string>\r\n  <string" +
            ">http://miami.craigslist.org/|Craigs List South Florida|1</string>\r\n  <string>http://sou" +
            "thjersey.craigslist.org/|Craigs List South Jersey|1</string>\r\n  <string>http://semo.cra" +
            "igslist.org/|Craigs List Southeast Missouri|1</string>\r\n  <string>http://smd.craigslist." +
            "org/|Craigs List Southern Maryland|1</string>\r\n  <string>http://swmi.craigslist.org/|Craig" +
            "s List Southwest Michigan|1</string>\r\n  <string>http://spacecoast.craigslist.org/|Craigs" +
            " List Space Coast|1</string>\r\n  <string>http://spokane.craigslist.org/|Craigs List Spoka" +
            "ne|1</string>\r\n  <string>http://springfieldil.craigslist.org/|Craigs List Springfield, I" +
            "L|1</string>\r\n  <string>http://springfield.craigslist.org/|Craigs List Springfield, MO|1<" +
            "/string>\r\n  <string>http://staugustine.craigslist.org/|Craigs List St. Augustine|1</strin" +
            "g>\r\n  <string>http://stcloud.craigslist.org/|Craigs List St. Cloud|1</string>\r\n  <string>" +
            "http://stgeorge.craigslist.org/|Craigs List St. George|1</string>\r\n  <string>http://stlou" +
            "is.craigslist.org/|Craigs List St. Louis, MO|1</string>\r\n  <string>http://pennstate.craig" +
            "slist.org/|Craigs List State College|1</string>\r\n  <string>http://stillwater.craigslist.o" +
            "rg/|Craigs List Stillwater|1</string>\r\n  <string>http://stockton.craigslist.org/|Craigs L" +
            "ist Stockton|1</string>\r\n  <string>http://syracuse.craigslist.org/|Craigs List Syracuse|1</" +
            "string>\r\n  <string>http://tallahassee.craigslist.org/|Craigs List Tallahassee|1</string>\r\n" +
            "  <string>http://tampa.craigslist.org/|Craigs List Tampa Bay Area|1</string>\r\n  <string>ht" +
            "tp://terrahaute.craigslist.org/|Craigs List Terre Haute|1</string>\r\n  <string>http://tex" +
            "arkana.craigslist.org/|Craigs List Texarkana|1</string>\r\n  <string>http://toledo.craigsli" +
            "st.org/|Craigs List Toledo|1</string>\r\n  <string>http://topeka.craigslist.org/|Craigs Lis" +
            "t Topeka|1</string>\r\n  <string>http://treasure.craigslist.org/|Craigs List Treasure Coast" +
            "|1</string>\r\n  <string>http://tricities.craigslist.org/|Craigs List Tri-Cities, TN|1</str" +
            "ing>\r\n  <string>http://tucson.craigslist.org/|Craigs List Tucson|1</string>\r\n  <string>ht" +
            "tp://tulsa.craigslist.org/|Craigs List Tulsa|1</string>\r\n  <string>http://tuscaloosa.cra" +
            "igslist.org/|Craigs List Tuscaloosa|1</string>\r\n  <string>http://twinfalls.craigslist.org" +
            "/|Craigs List Twin Falls|1</string>\r\n  <string>http://easttexas.craigslist.org/|Craigs Li" +
            "st Tyler / east Texas|1</string>\r\n  <string>http://up.craigslist.org/|Craigs List Upper " +
            "Peninsula|1</string>\r\n  <string>http://utica.craigslist.org/|Craigs List Utica|1</string>\r" +
            "\n  <string>http://valdosta.craigslist.org/|Craigs List Valdosta|1</string>\r\n  <string>htt" +
            "p://ventura.craigslist.org/|Craigs List Ventura county|1</string>\r\n  <string>http://burl" +
            "ington.craigslist.org/|Craigs List Vermont|1</string>\r\n  <string>http://victoriatx.craig" +
            "slist.org/|Craigs List Victoria, Texas|1</string>\r\n  <string>http://visalia.craigslist.o" +
            "rg/|Craigs List Visalia-tulare|1</string>\r\n  <string>http://waco.craigslist.org/|Craigs L" +
            "ist Waco|1</string>\r\n  <string>http://washingtondc.craigslist.org/|Craigs List Washingto" +
            "n, DC|1</string>\r\n  <string>http://waterloo.craigslist.org/|Craigs List Waterloo / Cedar" +
            " Falls|1</string>\r\n  <string>http://watertown.craigslist.org/|Craigs List Watertown|1</st" +
            "ring>\r\n  <string>http://wausau.craigslist.org/|Craigs List Wausau|1</string>\r\n  <string>" +
            "http://wenatchee.craigslist.org/|Craigs List Wenatchee|1</string>\r\n  <string>http://wv.c" +
            "raigslist.org/|Craigs List West Virginia (old)|1</string>\r\n  <string>http://westky.craig" +
            "slist.org/|Craigs List Western KY|1</string>\r\n  <string>http://westmd.craigslist.org/|Cra" +
            "igs List Western Maryland|1</string>\r\n  <string>http://westernmass.craigslist.org/|Craig" +
            "s List Western Massachusetts|1</string>\r\n  <string>http://westslope.craigslist.org/|Crai" +
            "gs List Western Slope|1</string>\r\n  <string>http://wheeling.craigslist.org/|Craigs List W" +
            "heeling, WV|1</string>\r\n  <string>http://wichita.craigslist.org/|Craigs List Wichita|1</s" +
            "tring>\r\n  <string>http://wichitafalls.craigslist.org/|Craigs List Wichita Falls|1</string" +
            ">\r\n  <string>http://williamsport.craigslist.org/|Craigs List Williamsport|1</string>\r\n  <" +
            "string>http://wilmington.craigslist.org/|Craigs List Wilmington, NC|1</string>\r\n  <strin" +
            "g>http://winstonsalem.craigslist.org/|Craigs List Winston-Salem|1</string>\r\n  <string>ht" +
            "tp://worcester.craigslist.org/|Craigs List Worcester / Central MA|1</string>\r\n  <string" +
            ">http://wyoming.craigslist.org/|Craigs List Wyoming|1</string>\r\n  <string>http://yakima.cr" +
            "aigslist.org/|Craigs List Yakima|1</string>\r\n  <string>http://york.craigslist.org/|Craigs" +
            " List York, PA|1</string>\r\n  <string>http://youngstown.craigslist.org/|Craigs List Young" +
            "stown|1</string>\r\n  <string>http://yubasutter.craigslist.org/|Craigs List Yuba-Sutter|1</s" +
            "tring>\r\n  <string>http://yuma.craigslist.org/|Craigs List Yuma|1</string>\r\n  <string>http" +
            "://www.indeed.com/|Indeed Jobs|2</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection SearchSites {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SearchSites"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SearchDurationUnlimited {
            get {
                return ((bool)(this["SearchDurationUnlimited"]));
            }
            set {
                this["SearchDurationUnlimited"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("24")]
        public double SearchDurationHours {
            get {
                return ((double)(this["SearchDurationHours"]));
            }
            set {
                this["SearchDurationHours"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double SearchDurationMin {
            get {
                return ((double)(this["SearchDurationMin"]));
            }
            set {
                this["SearchDurationMin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public int HTMLReqTimeout {
            get {
                return ((int)(this["HTMLReqTimeout"]));
            }
            set {
                this["HTMLReqTimeout"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int MaxThreads {
            get {
                return ((int)(this["MaxThreads"]));
            }
            set {
                this["MaxThreads"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Offline {
            get {
                return ((bool)(this["Offline"]));
            }
            set {
                this["Offline"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CacheDirectory {
            get {
                return ((string)(this["CacheDirectory"]));
            }
            set {
                this["CacheDirectory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.o" +
            "rg/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <str" +
            "ing>75081</string>\r\n  <string>65807</string>\r\n  <string>90210</string>\r\n</ArrayOf" +
            "String>")]
        public global::System.Collections.Specialized.StringCollection SavedAreaCodes {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SavedAreaCodes"]));
            }
            set {
                this["SavedAreaCodes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.o" +
            "rg/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <str" +
            "ing>201</string>\r\n  <string>202</string>\r\n  <string>203</string>\r\n  <string>204<" +
            "/string>\r\n  <string>205</string>\r\n  <string>206</string>\r\n  <string>207</string" +
            ">\r\n  <string>208</string>\r\n  <string>209</string>\r\n  <string>210</string>\r\n  <" +
            "string>211</string>\r\n  <string>212</string>\r\n  <string>213</string>\r\n  <string>2" +
            "14</string>\r\n  <string>215</string>\r\n  <string>216</string>\r\n  <string>217</string" +
            ">\r\n  <string>218</string>\r\n  <string>219</string>\r\n  <string>224</string>\r\n  <" +
            "string>225</string>\r\n  <string>226</string>\r\n  <string>228</string>\r\n  <string>2" +
            "29</string>\r\n  <string>231</string>\r\n  <string>234</string>\r\n  <string>236</string" +
            ">\r\n  <string>239</string>\r\n  <string>240</string>\r\n  <string>242</string>\r\n  <" +
            "string>246</string>\r\n  <string>248</string>\r\n  <string>250</string>\r\n  <string>2" +
            "51</string>\r\n  <string>252</string>\r\n  <string>253</string>\r\n  <string>254</string" +
            ">\r\n  <string>256</string>\r\n  <string>260</string>\r\n  <string>262</string>\r\n  <" +
            "string>264</string>\r\n  <string>267</string>\r\n  <string>268</string>\r\n  <string>2" +
            "69</string>\r\n  <string>270</string>\r\n  <string>276</string>\r\n  <string>278</string" +
            ">\r\n  <string>281</string>\r\n  <string>283</string>\r\n  <string>284</string>\r\n  <" +
            "string>289</string>\r\n  <string>301</string>\r\n  <string>302</string>\r\n  <string>3" +
            "03</string>\r\n  <string>304</string>\r\n  <string>305</string>\r\n  <string>306</string" +
            ">\r\n  <string>307</string>\r\n  <string>308</string>\r\n  <string>309</string>\r\n  <" +
            "string>310</string>\r\n  <string>311</string>\r\n  <string>312</string>\r\n  <string>3" +
            "13</string>\r\n  <string>314</string>\r\n  <string>315</string>\r\n  <string>316</string" +
            ">\r\n  <string>317</string>\r\n  <string>318</string>\r\n  <string>319</string>\r\n  <" +
            "string>320</string>\r\n  <string>321</string>\r\n  <string>323</string>\r\n  <string>3" +
            "25</string>\r\n  <string>330</string>\r\n  <string>331</string>\r\n  <string>334</string" +
            ">\r\n  <string>336</string>\r\n  <string>337</string>\r\n  <string>339</string>\r\n  <" +
            "string>340</string>\r\n  <string>341</string>\r\n  <string>345</string>\r\n  <string>3" +
            "47</string>\r\n  <string>351</string>\r\n  <string>352</string>\r\n  <string>360</string" +
            ">\r\n  <string>361</string>\r\n  <string>369</string>\r\n  <string>380</string>\r\n  <" +
            "string>385</string>\r\n  <string>386</string>\r\n  <string>401</string>\r\n  <string>4" +
            "02</string>\r\n  <string>403</string>\r\n  <string>404</string>\r\n  <string>405</string" +
            ">\r\n  <string>406</string>\r\n  <string>407</string>\r\n  <string>408</string>\r\n  <" +
            "string>409</string>\r\n  <string>410</string>\r\n  <string>411</string>\r\n  <string>4" +
            "12</string>\r\n  <string>413</string>\r\n  <string>414</string>\r\n  <string>415</string" +
            ">\r\n  <string>416</string>\r\n  <string>417</string>\r\n  <string>418</string>\r\n  <" +
            "string>419</string>\r\n  <string>423</string>\r\n  <string>424</string>\r\n  <string>4" +
            "25</string>\r\n  <string>430</string>\r\n  <string>432</string>\r\n  <string>434</string" +
            ">\r\n  <string>435</string>\r\n  <string>438</string>\r\n  <string>440</string>\r\n  <" +
            "string>441</string>\r\n  <string>442</string>\r\n  <string>443</string>\r\n  <string>4" +
            "50</string>\r\n  <string>456</string>\r\n  <string>464</string>\r\n  <string>469</string" +
            ">\r\n  <string>470</string>\r\n  <string>473</string>\r\n  <string>475</string>\r\n  <" +
            "string>478</string>\r\n  <string>479</string>\r\n  <string>480</string>\r\n  <string>4" +
            "84</string>\r\n  <string>500</string>\r\n  <string>501</string>\r\n  <string>502</string" +
            ">\r\n  <string>503</string>\r\n  <string>504</string>\r\n  <string>505</string>\r\n  <" +
            "string>506</string>\r\n  <string>507</string>\r\n  <string>508</string>\r\n  <string>5" +
            "09</string>\r\n  <string>510</string>\r\n  <string>511</string>\r\n  <string>512</string" +
            ">\r\n  <string>513</string>\r\n  <string>514</string>\r\n  <string>515</string>\r\n  <" +
            "string>516</string>\r\n  <string>517</string>\r\n  <string>518</string>\r\n  <string>5" +
            "19</string>\r\n  <string>520</string>\r\n  <string>530</string>\r\n  <string>540</strin" +
            "g>\r\n  <string>541</string>\r\n  <string>551</string>\r\n  <string>555</string>\r\n  <s" +
            "tring>557</string>\r\n  <string>559</string>\r\n  <string>561</string>\r\n  <string>56" +
            "2</string>\r\n  <string>563</string>\r\n  <string>564</string>\r\n  <string>567</string" +
            ">\r\n  <string>570</string>\r\n  <string>571</string>\r\n  <string>573</string>\r\n  <" +
            "string>574</string>\r\n  <string>575</string>\r\n  <string>580</string>\r\n  <string>5" +
            "85</string>\r\n  <string>586</string>\r\n  <string>600</string>\r\n  <string>601</strin" +
            "g>\r\n  <string>602</string>\r\n  <string>603</string>\r\n  <string>604</string>\r\n  <" +
            "string>605</string>\r\n  <string>606</string>\r\n  <string>607</string>\r\n  <string>6" +
            "08</string>\r\n  <string>609</string>\r\n  <string>610</string>\r\n  <string>611</string" +
            ">\r\n  <string>612</string>\r\n  <string>613</string>\r\n  <string>614</string>\r\n  <" +
            "string>615</string>\r\n  <string>616</string>\r\n  <string>617</string>\r\n  <string>6" +
            "18</string>\r\n  <string>619</string>\r\n  <string>620</string>\r\n  <string>623</string" +
            ">\r\n  <string>626</string>\r\n  <string>627</string>\r\n  <string>628</string>\r\n  <" +
            "string>630</string>\r\n  <string>631</string>\r\n  <string>636</string>\r\n  <string>6" +
            "41</string>\r\n  <string>646</string>\r\n  <string>647</string>\r\n  <string>649</string" +
            ">\r\n  <string>650</string>\r\n  <string>651</string>\r\n  <string>660</string>\r\n  <" +
            "string>661</string>\r\n  <string>662</string>\r\n  <string>664</string>\r\n  <string>6" +
            "69</string>\r\n  <string>670</string>\r\n  <string>671</string>\r\n  <string>678</string" +
            ">\r\n  <string>679</string>\r\n  <string>682</string>\r\n  <string>684</string>\r\n  <" +
            "string>689</string>\r\n  <string>700</string>\r\n  <string>701</string>\r\n  <string>7" +
            "02</string>\r\n  <string>703</string>\r\n  <string>704</string>\r\n  <string>705</string" +
            ">\r\n  <string>706</string>\r\n  <string>707</string>\r\n  <string>708</string>\r\n  <" +
            "string>709</string>\r\n  <string>710</string>\r\n  <string>711</string>\r\n  <string>7" +
            "12</string>\r\n  <string>713</string>\r\n  <string>714</string>\r\n  <string>715</string" +
            ">\r\n  <string>716</string>\r\n  <string>717</string>\r\n  <string>718</string>\r\n  <" +
            "string>719</string>\r\n  <string>720</string>\r\n  <string>724</string>\r\n  <string>7" +
            "27</string>\r\n  <string>731</string>\r\n  <string>732</string>\r\n  <string>734</string" +
            ">\r\n  <string>737</string>\r\n  <string>740</string>\r\n  <string>747</string>\r\n  <" +
            "string>754</string>\r\n  <string>757</string>\r\n  <string>758</string>\r\n  <string>7" +
            "60</string>\r\n  <string>762</string>\r\n  <string>763</string>\r\n  <string>764</string" +
            ">\r\n  <string>765</string>\r\n  <string>767</string>\r\n  <string>769</string>\r\n  <" +
            "string>770</string>\r\n  <string>772</string>\r\n  <string>773</string>\r\n  <string>7" +
            "74</string>\r\n  <string>775</string>\r\n  <string>778</string>\r\n  <string>779</string" +
            ">\r\n  <string>780</string>\r\n  <string>781</string>\r\n  <string>784</string>\r\n  <" +
            "string>785</string>\r\n  <string>786</string>\r\n  <string>787</string>\r\n  <string>8" +
            "00</string>\r\n  <string>801</string>\r\n  <string>802</string>\r\n  <string>803</string" +
            ">\r\n  <string>804</string>\r\n  <string>805</string>\r\n  <string>806</string>\r\n  <" +
            "string>807</string>\r\n  <string>808</string>\r\n  <string>809</string>\r\n  <string>8" +
            "10</string>\r\n  <string>811</string>\r\n  <string>812</string>\r\n  <string>813</string" +
            ">\r\n  <string>814</string>\r\n  <string>815</string>\r\n  <string>816</string>\r\n  <" +
            "string>817</string>\r\n  <string>818</string>\r\n  <string>819</string>\r\n  <string>8" +
            "22</string>\r\n  <string>828</string>\r\n  <string>829</string>\r\n  <string>830</string" +
            ">\r\n  <string>831</string>\r\n  <string>832</string>\r\n  <string>833</string>\r\n  <" +
            "string>835</string>\r\n  <string>843</string>\r\n  <string>844</string>\r\n  <string>8" +
            "45</string>\r\n  <string>847</string>\r\n  <string>848</string>\r\n  <string>850</string" +
            ">\r\n  <string>855</string>\r\n  <string>856</string>\r\n  <string>857</string>\r\n  <" +
            "string>858</string>\r\n  <string>859</string>\r\n  <string>860</string>\r\n  <string>8" +
            "62</string>\r\n  <string>863</string>\r\n  <string>864</string>\r\n  <string>865</string" +
            ">\r\n  <string>866</string>\r\n  <string>867</string>\r\n  <string>868</string>\r\n  <" +
            "string>869</string>\r\n  <string>870</string>\r\n  <string>872</string>\r\n  <string>8" +
            "76</string>\r\n  <string>877</string>\r\n  <string>878</string>\r\n  <string>880</string" +
            ">\r\n  <string>881</string>\r\n  <string>882</string>\r\n  <string>888</string>\r\n  <" +
            "string>898</string>\r\n  <string>900</string>\r\n  <string>901</string>\r\n  <string>9" +
            "02</string>\r\n  <string>903</string>\r\n  <string>904</string>\r\n  <string>905</string" +
            ">\r\n  <string>906</string>\r\n  <string>907</string>\r\n  <string>908</string>\r\n  <" +
            "string>909</string>\r\n  <string>910</string>\r\n  <string>911</string>\r\n  <string>9" +
            "12</string>\r\n  <string>913</string>\r\n  <string>914</string>\r\n  <string>915</string" +
            ">\r\n  <string>916</string>\r\n  <string>917</string>\r\n  <string>918</string>\r\n  <" +
            "string>919</string>\r\n  <string>920</string>\r\n  <string>925</string>\r\n  <string>9" +
            "27</string>\r\n  <string>928</string>\r\n  <string>931</string>\r\n  <string>935</string" +
            ">\r\n  <string>936</string>\r\n  <string>937</string>\r\n  <string>939</string>\r\n  <" +
            "string>940</string>\r\n  <string>941</string>\r\n  <string>947</string>\r\n  <string>9" +
            "49</string>\r\n  <string>951</string>\r\n  <string>952</string>\r\n  <string>954</string" +
            ">\r\n  <string>956</string>\r\n  <string>957</string>\r\n  <string>959</string>\r\n  <" +
            "string>970</string>\r\n  <string>971</string>\r\n  <string>972</string>\r\n  <string>9" +
            "73</string>\r\n  <string>975</string>\r\n  <string>976</string>\r\n  <string>978</string" +
            ">\r\n  <string>979</string>\r\n  <string>980</string>\r\n  <string>984</string>\r\n  <" +
            "string>985</string>\r\n  <string>989</string>\r\n  <string>999</string>\r\n</ArrayOfStri" +
            "ng>")]
        public global::System.Collections.Specialized.StringCollection AcceptableAreaCodes {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["AcceptableAreaCodes"]));
            }
            set {
                this["AcceptableAreaCodes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FollowOffsite {
            get {
                return ((bool)(this["FollowOffsite"]));
            }
            set {
                this["FollowOffsite"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public short SearchDepth {
            get {
                return ((short)(this["SearchDepth"]));
            }
            set {
                this["SearchDepth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SearchForever {
            get {
                return ((bool)(this["SearchForever"]));
            }
            set {
                this["SearchForever"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.o" +
            "rg/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <str" +
            "ing>Plumber</string>\r\n  <string>HVAC</string>\r\n  <string>C++</string>\r\n</ArrayOfS" +
            "tring>")]
        public global::System.Collections.Specialized.StringCollection SearchHistory {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SearchHistory"]));
            }
            set {
                this["SearchHistory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("contact_email@yourcompany.com")]
        public string EmailFrom {
            get {
                return ((string)(this["EmailFrom"]));
            }
            set {
                this["EmailFrom"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Are you still hiriing for the <position> position?")]
        public string EmailSubject {
            get {
                return ((string)(this["EmailSubject"]));
            }
            set {
                this["EmailSubject"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EmailServer {
            get {
                return ((string)(this["EmailServer"]));
            }
            set {
                this["EmailServer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25")]
        public int EmailPort {
            get {
                return ((int)(this["EmailPort"]));
            }
            set {
                this["EmailPort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EmailUser {
            get {
                return ((string)(this["EmailUser"]));
            }
            set {
                this["EmailUser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EmailPassword {
            get {
                return ((string)(this["EmailPassword"]));
            }
            set {
                this["EmailPassword"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("noSSL")]
        public string EmailSecurity {
            get {
                return ((string)(this["EmailSecurity"]));
            }
            set {
                this["EmailSecurity"] = value;
            }
        }
    }
}
