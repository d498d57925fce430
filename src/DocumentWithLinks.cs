/*
 * Wraps a parsed HtmlAgilityPack document and, in its constructor, pulls out everything callers
 * later read: link-like attribute values, anchor targets with their labels, and at most one phone
 * number and one email address found in the page text. The constructor first makes sure a
 * process-wide area-code table is filled, under a lock, then runs link, reference and contact
 * extraction; phone detection accepts a number only when its area code is a key of that table.
 * Static helpers form-encode text and decode HTML-escaped text, and the decoder is reused for the
 * title, anchor labels and entity-encoded addresses. A cache file name built from the title is
 * computed once per instance and reused by every save.
 */
using System;

using System.Collections;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace EmployerSearch
{
	public class DocumentWithLinks
	{
		/// <summary>
		/// Shared by all instances and threads. Keys are three-digit area codes stored as boxed
		/// ints, and values are description strings. The table is filled once by LoadAreaCodes and
		/// also serves as its own lock object for that fill.
		/// </summary>
		private static Hashtable _areaCodes = new Hashtable();

		/// <summary>
		/// Raw attribute values added by ParseLink in document order, with duplicates kept. It is
		/// an empty list, not null, when the page has none.
		/// </summary>
		private ArrayList _links;
		/// <summary>
		/// Maps each anchor href, exactly as written in the page, to its label. Only the first
		/// occurrence of a given href is kept.
		/// </summary>
		private Hashtable  _references;
		/// <summary>
		/// Created before any check, so the Contact property is never null on a constructed
		/// instance. GetPhone and GetEmail assign its fields only when a match qualifies.
		/// </summary>
		private Contact _contact;

		/// <summary>
		/// The whole document's InnerText. GetContacts sets it, and both contact regexes then scan
		/// it.
		/// </summary>
		private string _htmlText;
		private HtmlDocument _doc;
		private string _url;
		private string _urlDomain;
		/// <summary>
		/// Stays null until CacheFileName first runs. After that it is fixed for the lifetime of
		/// the instance.
		/// </summary>
		private string _cacheName;

		/// <summary>
		/// docUrl must be non-null.
		/// All extraction happens here, so the properties describe the page as it was at
		/// construction.
		/// </summary>
		public DocumentWithLinks(HtmlDocument doc, string docUrl)
		{
			_contact  = new Contact();
			_url      = docUrl;
			// A null docUrl throws NullReferenceException inside getDomain, before doc is checked.
			_urlDomain = getDomain( _url );

			if(doc == null)
				throw new ArgumentNullException("doc");

			_doc=doc;

			// Locking on the table makes the emptiness check and the load one atomic step. Without
			// it, two constructors racing here could both call LoadAreaCodes, and the second run's
			// Add calls would throw ArgumentException on duplicate keys.
			lock(_areaCodes)
			{
				if(_areaCodes.Count==0)
					LoadAreaCodes();
			}

			// GetLinks and GetReferences each build their own collection independently.
			// GetContacts must come after the table load above, because GetPhone reads _areaCodes
			// without taking the lock.
			GetLinks();
			GetReferences();
			GetContacts();
		}

		/// <summary>
		/// Form-style encoding: a space becomes '+', ASCII letters and digits pass through, and any
		/// other character becomes '%' plus two hexadecimal digits for each byte of its UTF-8 form.
		/// For example, '&amp;' gives "%26", '-' gives "%2D" and 'é' gives "%C3%A9". A null
		/// textValue throws NullReferenceException.
		/// </summary>
		public static string EncodeHtmlPost(string textValue)
		{
			char c;
			string sEncoded = "";

			// Walks UTF-16 code units. The surrogate branch below advances i one extra step when
			// it consumes a pair.
			for (int i = 0; i < textValue.Length; i++)
			{
				c = textValue[i];

				if (c == ' ')
					sEncoded += '+';
				else if ((c >= '0' && c <= '9') || 
					(c >= 'A' && c <= 'Z') || 
					(c >= 'a' && c <= 'z'))
					sEncoded += c;
				else
				{
					// A surrogate pair is encoded as the one character it stands for.
					string ch = Char.IsHighSurrogate(c) && i + 1 < textValue.Length ? textValue.Substring(i++, 2) : c.ToString();
					foreach (byte b in System.Text.Encoding.UTF8.GetBytes(ch))
						sEncoded += "%" + string.Format("{0:X2}", b);
				}
			}

			return sEncoded;
		}

		public static string getDomain( string url )
		{
			string newUrl = url;

			int wslash = newUrl.IndexOf( "/", Math.Min( 9, newUrl.Length ) );

			if( wslash>0 )
				newUrl = newUrl.Substring( 0, wslash );
			newUrl = newUrl.Replace("https://", "");
			newUrl = newUrl.Replace("http://", "");
			// Replace removes these substrings wherever they occur in the string, not only at its
			// start.
			newUrl = newUrl.Replace("www.", "");

			return newUrl;
		}

		/// <summary>
		/// Saves the document under the name from CacheFileName and returns that full path. Once a
		/// name exists, later calls write to that same file, whatever source and path they pass.
		/// </summary>
		public string SaveToFile( string source, string path )
		{
			CacheFileName( source, path );

			_doc.Save( _cacheName );

			return _cacheName;
		}

		/// <summary>
		/// Builds the cache path once and returns the stored value on every later call, ignoring
		/// new arguments. Trace: Title 'Jobs / Careers', random 42, source 'my site' and path
		/// 'C:\cache' give 'C:\cache\Jobs_Careers42mysite.html'. A null source throws
		/// NullReferenceException on the first call.
		/// </summary>
		public string CacheFileName( string source, string path )
		{
			// The stored name wins, so the path and source of the first call decide the file for
			// every save.
			if( _cacheName==null || _cacheName.Length<=0 )
			{
				Random random = new Random();
				// Next(10000) yields 0 to 9999, so pages with the same title usually get different
				// names. A new Random is created on each first call.
				string cacheSrc = Title+random.Next(10000);
				char c;
				string newWord="";

				// Keeps only ASCII letters and digits and turns both slash kinds into '_'. Spaces
				// and every other character, such as ':' or '?', are dropped. 'Jobs / Careers42'
				// becomes 'Jobs_Careers42'.
				for( int i=0; i<cacheSrc.Length; i++ )
				{
					c = cacheSrc[i];
					if( c!=' ' )
					{
						if( c=='/' )
							newWord = newWord+'_';
						else if( c=='\\' )
							newWord = newWord+'_';
						else if( (c>='0' && c<='9') 
							  || (c>='A' && c<='Z') 
		                      || (c>='a' && c<='z'))
							newWord = newWord + c;
					}
				}

				// Only these four substitutions are applied to source. Any other character in it,
				// such as ':' or '?', reaches the file name unchanged.
				source = source.Replace(" ", "");
				source = source.Replace("'", "");
				source = source.Replace("/", "_");
				source = source.Replace("\\", "_");

				// The separator is a literal backslash, whatever the path already ends with, so
				// 'C:\cache\' gives a doubled backslash.
				_cacheName = path+"\\"+newWord+source+".html";
			}

			return _cacheName;
		}

		/// <summary>
		/// Decodes five named entities and decimal numeric references, turns every '+' into a
		/// space, and drops control characters that appear literally. Other named entities, such as
		/// '&amp;nbsp;', pass through unchanged. A null htmlValue throws NullReferenceException.
		/// </summary>
		public static string DecodeHtmlString(string htmlValue)
		{
			char c;
			string sDecoded = "";

			// Named entities are replaced before the character loop, so their output is scanned
			// again: "&amp;#65;" first becomes "&#65;" and then 'A'. A literal '+' anywhere in the
			// input becomes a space, as in form-encoded text.
			htmlValue = htmlValue.Replace("&amp;", "&");
			htmlValue = htmlValue.Replace("&lt;", "<");
			htmlValue = htmlValue.Replace("&gt;", ">");
			htmlValue = htmlValue.Replace("&quot;", "\"");
			htmlValue = htmlValue.Replace("&apos;", "'");

			int stLen = htmlValue.Length;
			for (int i = 0; i < stLen; i++)
			{
				c = htmlValue[i];
				// An '&' is treated as a numeric reference only when '#' follows and at least one
				// more character comes after that. Otherwise it is copied as is, and so is the
				// '#', so a trailing 'a&#' stays 'a&#'.
				if (c == '+')
					sDecoded += ' ';
				else if (c == '&')
				{
					//case: &#NNN;
					if ((i + 2) < stLen && htmlValue[i+1] == '#')
					{
						// i now points just past "&#", at the first expected digit. The inner loop
						// stops on ';' with i left on it, and the outer loop's i++ then skips the
						// ';', so "&#65;" yields 'A' and nothing more. Stopped on anything else, i
						// steps back so that character is kept: "&#65 " yields "A ".
						i += 2;

						string code = "";
						// Only decimal digits are read. For '&#x41;' no digits are collected, i
						// steps back, and the following 'x41;' is copied as text.
						for (; i < stLen && htmlValue[i] != ';'; i++)
						{
							c = htmlValue[i];
							if (c < '0' || c > '9') break;
							else code += c;
						}
						if (i < stLen && htmlValue[i] != ';')
							i--;

						// A reference with no digits, such as "&#;", emits nothing. A value above
						// 65535, such as an emoji, gives a surrogate pair; one past the last code
						// point makes ConvertFromUtf32 throw, and a digit run too long for Int32
						// makes Convert.ToInt32 throw OverflowException.
						if (code.Length > 0)
						{
							// Characters produced from a reference bypass the control-character
							// filter, so '&#10;' yields a newline while a literal newline in the
							// input is dropped.
							int value = Convert.ToInt32(code);
							sDecoded += value > 0xFFFF ? Char.ConvertFromUtf32(value) : Convert.ToChar(value).ToString();
						}
					}
					else if (!Char.IsControl(c))
						sDecoded += c;
				}
				else
					//case: /r, /n, /t
					if (!Char.IsControl(c))
						sDecoded += c;
			}

			return sDecoded;
		}

		/// <summary>
		/// Returns the shared table itself, loading it first if it is empty, so it can be fetched
		/// before any instance exists. Keys added or removed by a caller change what GetPhone
		/// accepts for every instance.
		/// </summary>
		public static Hashtable GetAreaCodes()
		{
			lock(_areaCodes)
			{
				if(_areaCodes.Count==0)
					LoadAreaCodes();
			}

			return _areaCodes;
		}

		/// <summary>
		/// Fills _links from every element that carries background, lowsrc, src or href. Anchor
		/// hrefs are left to GetReferences, because ParseLink records href only for link elements.
		/// </summary>
		private void GetLinks()
		{
			_links = new ArrayList();
			// SelectNodes returns null, not an empty collection, when nothing matches. The check
			// below handles that and leaves _links as an empty list.
			HtmlNodeCollection collection = _doc.DocumentNode.SelectNodes("//*[@background or @lowsrc or @src or @href]");

			if(collection==null)
				return ;

			// For each element, values are added in the order background, href, src, lowsrc. For
			// example, <img src='a.png' lowsrc='b.png'> adds 'a.png' and then 'b.png'.
			foreach (HtmlNode item in collection)
			{
			    ParseLink(item, "background");
			    ParseLink(item, "href");
			    ParseLink(item, "src");
			    ParseLink(item, "lowsrc");
			}
		}

		/// <summary>
		/// Concatenates the InnerText of every title under a head under a top-level element, with
		/// no separator, then decodes the result. The XPath is re-run on every read, and a page
		/// without a title gives an empty string.
		/// </summary>
		public string Title
		{
			get
			{
				string sTitle = "";
				HtmlNodeCollection collection = _doc.DocumentNode.SelectNodes("*/head/title");

				if(collection != null )
				{
					foreach (HtmlNode item in collection)
				    {
						sTitle+=item.InnerText;
					}
				}

				// Decoding also turns '+' into a space, so a title of 'Jobs+&amp;+Careers' reads
				// as 'Jobs & Careers'.
				return DecodeHtmlString(sTitle);
			}
		}

		/// <summary>
		/// Builds the href-to-label map from anchors that have an href attribute.
		/// </summary>
		private void GetReferences()
		{
			_references = new Hashtable();
			HtmlNodeCollection collection = _doc.DocumentNode.SelectNodes("//a[@href]");

			if(collection==null)
				return ;

			string href, label;

			foreach (HtmlNode item in collection)
			{
				// The href value is stored raw, with no decoding or resolution against _url.
				href = item.Attributes["href"].Value;
				label = DecodeHtmlString(item.InnerText);
				// An anchor whose text decodes to nothing gets its inner markup as its label. An
				// image link, for example, is labelled with its <img ...> tag.
				if(label.Length<=0)
					label = item.InnerHtml;

				// Keys use default string equality, which is case-sensitive, so 'A.html' and
				// 'a.html' become separate entries. For a repeated href, the first anchor's label
				// stays.
				if(!_references.Contains(href))
					_references.Add( href, label );
			}
		}

		private void GetContacts()
		{
			// Tags are not part of the text the regexes see, so an address that appears only in an
			// href attribute is not found.
			_htmlText = _doc.DocumentNode.InnerText;

			GetPhone();
			GetEmail();
		}

		/// <summary>
		/// Sets the contact phone from the first regex match whose area code is a table key and
		/// differs from the exchange. When nothing qualifies, the contact's phone fields are left
		/// untouched.
		/// </summary>
		private void GetPhone()
		{
			// Groups are area code, exchange and line. An optional leading '1', optional '(' and
			// optional spaces are allowed. After the area code, ')', '.' or '-' is optional, but
			// '-' or '.' before the last four digits is required. So '415555-1234' matches and
			// '415 555 1234' does not.
			string patternPhone = @"1?\(?\s?(\d{3})\s?[\)\.\-]?\s?(\d{3})\s?[\-\.]\s?(\d{4})";
			Regex r;
			try
			{
				r = new Regex(
					patternPhone, 
					RegexOptions.IgnoreCase 
					);
			}
			catch (ArgumentException ex)
			{
				// A construction failure is logged, and the method returns with no phone set.
				string sError = ex.ToString();
				Logger.Log( sError );
				return;
			}

			// Matches are scanned left to right over the whole page text. The first one that
			// passes both checks below sets the contact and ends the method, so later numbers are
			// ignored.
			Match m = r.Match(_htmlText);
			string areacode;

			while (m.Success) 
			{
				areacode = m.Groups[1].ToString();

				// The lookup uses an int key, matching the int keys LoadAreaCodes adds; a string
				// key would never be found. Keys include service codes, so '(411) 555-1234' passes
				// this check.
				if(_areaCodes.ContainsKey( Convert.ToInt32( areacode, 10 )))
				{
					string exchange = m.Groups[2].ToString();
					string line = m.Groups[3].ToString();

					// A match whose area code equals its exchange, such as '(212) 212-1234', is
					// skipped, and scanning moves on to the next match.
					if(areacode != exchange)
					{
						// Normalised form. '(415) 555-1234', '415.555.1234' and '1-415-555-1234'
						// all become '(415)555-1234'; in the last case the leading '1-' falls
						// outside the match.
						string phone = "(" + areacode + ")" + exchange + "-" + line;
						Logger.Log( phone );

						// The phone, its area code and the discovery time are set together.
						// discovered uses local time.
						_contact.phone = phone;
						_contact.areacode = areacode;
						_contact.discovered = DateTime.Now;

						return ;
					}
				}

				m = m.NextMatch();
			}
		}

		/// <summary>
		/// Sets the contact email from the first plain-address match. Only if there is none does it
		/// try a 'Reply to: ' or 'mailto:' prefix followed by numeric character references.
		/// </summary>
		private void GetEmail()
		{
			// Allowed suffixes after the last dot. The list is spliced into the regex as an
			// alternation.
			string matchType = "com|net|edu|biz|info|mil|tv";
			string patternEmail = @"([a-zA-Z0-9_\-\.\+]+)@(([0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))(" + matchType + ")";
			// The second group is a run of '&', '#', digits, '+' and ';', so it captures encoded
			// text like '&#106;&#97;' but not a plain 'jane@...'.
			string patternReplyTo	= @"(Reply to: |mailto:)([\&#\d+;]+)";

			string email = "";
			Regex r = new Regex(patternEmail, RegexOptions.IgnoreCase);
			Match m = r.Match(_htmlText);

			while (m.Success) 
			{
				email = m.Groups[0].ToString();

				if(email.Length > 0)
				{
					if(email.StartsWith("Email") || email.StartsWith("email"))
					{
						if(email.IndexOf('@') > 5)
							email = email.Remove(0, 5);
					}

					_contact.email = email;
					_contact.discovered = DateTime.Now;

					return ;	// for now return after the first regex match
				}

				m = m.NextMatch();
			}

			// RegexOptions.None makes the prefixes case-sensitive, so 'MAILTO:' does not match.
			r = new Regex(	patternReplyTo, RegexOptions.None );
			m = r.Match(_htmlText);

			while (m.Success) 
			{
				// Group 2 is the encoded run after the prefix, without the prefix itself.
				email = m.Groups[2].ToString();

				if(email.Length > 0)
				{
					// Decodes the numeric references, so "&#97;&#98;" becomes "ab". A '+' in the
					// match becomes a space.
					email = DecodeHtmlString( email );

					_contact.email = email;
					_contact.discovered = DateTime.Now;

					return ;	// for now return after the first regex match
				}

				m = m.NextMatch();
			}
		}

		/// <summary>
		/// Appends one attribute's raw value when the node has it. It is called once per attribute
		/// name for each selected element.
		/// </summary>
		private void ParseLink(HtmlNode node, string name)
		{
			HtmlAttribute link = node.Attributes[name];

			if(link == null )
				return;

			// href is kept only on link elements, such as stylesheets. Anchors and other elements
			// with href add nothing here.
			if(name=="href" && node.Name!="link")
				return;

			_links.Add( link.Value );
		}

		public string url
		{
			get{ return _url; }
		}

		public ArrayList Links
		{
			// Returns the live list, not a copy, so changes made by a caller are seen by everyone
			// holding this instance.
			get { return _links; }
		}

		public Hashtable References
		{
			// Returns the live map built by GetReferences. Keys are raw hrefs and values are
			// labels, both strings.
			get { return _references; }
		}

		public Contact Contact
		{
			// The same Contact object that GetPhone and GetEmail filled. Fields they did not set
			// keep whatever Contact defaults to.
			get { return _contact; }
		}

		/// <summary>
		/// Adds every known code with a short description. It must run only while the table is
		/// empty, because Hashtable.Add throws on a duplicate key. Both callers ensure this by
		/// checking Count under the lock.
		/// </summary>
		private static void LoadAreaCodes() 
		{
			// The keys are written in ascending order here, but Hashtable keeps no order, so
			// enumerating GetAreaCodes() returns them in hash order.
			_areaCodes.Add(201, "NJ    N New Jersey: Jersey City, Hackensack (see split 973, overlay 551)");
            _areaCodes.Add(202, "DC   Washington, D.C." );
            _areaCodes.Add(203, "CT   Connecticut: Fairfield County and New Haven County; Bridgeport, New Haven (see 860)" );
            _areaCodes.Add(204, "MB   Canada: Manitoba" );
            _areaCodes.Add(205, "AL   Central Alabama (including Birmingham; excludes the southeastern corner of Alabama and the deep south; see splits 256 and 334)" );
            _areaCodes.Add(206, "WA   W Washington state: Seattle and Bainbridge Island (see splits 253, 360, 425; overlay 564)" );
            _areaCodes.Add(207, "ME   Maine" );
            _areaCodes.Add(208, "ID   Idaho" );
            _areaCodes.Add(209, "CA   Cent. California: Stockton (see split 559)" );
            _areaCodes.Add(210, "TX   S Texas: San Antonio (see also splits 830, 956)" );
            // The N11 service codes (211, 311, 411, 511, 611, 711, 811, 911) are keys like any
            // other.
            _areaCodes.Add(211, "--   Local community info / referral services" );
            _areaCodes.Add(212, "NY   New York City, New York (Manhattan; see 646, 718)" );
            _areaCodes.Add(213, "CA   S California: Los Angeles (see 310, 323, 626, 818)" );
            _areaCodes.Add(214, "TX   Texas: Dallas Metro (overlays 469/972)" );
            _areaCodes.Add(215, "PA   SE Pennsylvania: Philadelphia (see overlays 267)" );
            _areaCodes.Add(216, "OH   Cleveland (see splits 330, 440)" );
            _areaCodes.Add(217, "IL   Cent. Illinois: Springfield" );
            _areaCodes.Add(218, "MN   N Minnesota: Duluth");
            _areaCodes.Add(219, "IN   NW Indiana: Gary (see split 574, 260)" );
            _areaCodes.Add(224, "IL   Northern NE Illinois: Evanston, Waukegan, Northbrook (overlay on 847, eff 1/5/02)" );
            _areaCodes.Add(225, "LA   Louisiana: Baton Rouge, New Roads, Donaldsonville, Albany, Gonzales, Greensburg, Plaquemine, Vacherie (split from 504)" );
            _areaCodes.Add(226, "ON   Canada: SW Ontario: Windsor (overlaid on 519; eff 6/06)" );
            _areaCodes.Add(228, "MS   S Mississippi (coastal areas, Biloxi, Gulfport; split from 601)" );
            _areaCodes.Add(229, "GA   SW Georgia: Albany (split from 912; see also 478; perm 8/1/00)" );
            _areaCodes.Add(231, "MI   W Michigan: Northwestern portion of lower Peninsula; Traverse City, Muskegon, Cheboygan, Alanson" );
            _areaCodes.Add(234, "OH   NE Ohio: Canton, Akron (overlaid on 330; perm 10/30/00)" );
            _areaCodes.Add(236, "VA   Virginia (region unknown) / Unassigned?" );
            _areaCodes.Add(239, "FL   Florida (Lee, Collier, and Monroe Counties, excl the Keys; see 305; eff 3/11/02; mand 3/11/03)" );
            _areaCodes.Add(240, "MD   W Maryland: Silver Spring, Frederick, Gaithersburg (overlay, see 301)" );
            _areaCodes.Add(242, "--   Bahamas" );
            _areaCodes.Add(246, "--   Barbados" );
            _areaCodes.Add(248, "MI   Michigan: Oakland County, Pontiac (split from 810; see overlay 947)" );
            _areaCodes.Add(250, "BC   Canada: British Columbia (see 604)" );
            _areaCodes.Add(251, "AL   S Alabama: Mobile and coastal areas, Jackson, Evergreen, Monroeville (split from 334, eff 6/18/01; see also 205, 256)" );
            _areaCodes.Add(252, "NC   E North Carolina (Rocky Mount; split from 919)");
            _areaCodes.Add(253, "WA   Washington: South Tier - Tacoma, Federal Way (split from 206, see also 425; overlay 564)" );
            _areaCodes.Add(254, "TX   Central Texas (Waco, Stephenville; split, see 817, 940)" );
            _areaCodes.Add(256, "AL   E and N Alabama (Huntsville, Florence, Gadsden; split from 205; see also 334)" );
            _areaCodes.Add(260, "IN   NE Indiana: Fort Wayne (see 219)" );
            _areaCodes.Add(262, "WI   SE Wisconsin: counties of Kenosha, Ozaukee, Racine, Walworth, Washington, Waukesha (split from 414)" );
            _areaCodes.Add(264, "--   Anguilla (split from 809)" );
            _areaCodes.Add(267, "PA   SE Pennsylvania: Philadelphia (see 215)" );
            _areaCodes.Add(268, "--   Antigua and Barbuda (split from 809)" );
            _areaCodes.Add(269, "MI   SW Michigan: Kalamazoo, Saugatuck, Hastings, Battle Creek, Sturgis to Lake Michigan (split from 616)" );
            _areaCodes.Add(270, "KY   W Kentucky: Bowling Green, Paducah (split from 502)" );
            _areaCodes.Add(276, "VA   S and SW Virginia: Bristol, Stuart, Martinsville (split from 540; perm 9/1/01, mand 3/16/02)" );
            _areaCodes.Add(278, "MI   Michigan (overlaid on 734, SUSPENDED)" );
            _areaCodes.Add(281, "TX   Texas: Houston Metro (split 713; overlay 832)" );
            _areaCodes.Add(283, "OH   SW Ohio: Cincinnati (cancelled: overlaid on 513)" );
            _areaCodes.Add(284, "--   British Virgin Islands (split from 809)" );
            _areaCodes.Add(289, "ON   Canada: S Cent. Ontario: Greater Toronto Area -- Durham, Halton, Hamilton-Wentworth, Niagara, Peel, York, and southern Simcoe County (excluding Toronto -- overlaid on 905, eff 6/9/01)" );
            _areaCodes.Add(301, "MD   W Maryland: Silver Spring, Frederick, Camp Springs, Prince George's County (see 240)" );
            _areaCodes.Add(302, "DE   Delaware" );
            _areaCodes.Add(303, "CO   Central Colorado: Denver (see 970, also 720 overlay)" );
            _areaCodes.Add(304, "WV   West Virginia" );
            _areaCodes.Add(305, "FL   SE Florida: Miami, the Keys (see 786, 954; 239)" );
            _areaCodes.Add(306, "SK   Canada: Saskatchewan" );
            _areaCodes.Add(307, "WY   Wyoming" );
            _areaCodes.Add(308, "NE   W Nebraska: North Platte" );   
            _areaCodes.Add(309, "IL   W Cent. Illinois: Peoria" );   
            _areaCodes.Add(310, "CA   S California: Beverly Hills, West Hollywood, West Los Angeles (see split 562; overlay 424)" );   
            _areaCodes.Add(311, "--   Reserved for special applications" );
            _areaCodes.Add(312, "IL   Illinois: Chicago (downtown only -- in the loop; see 773; overlay 872)" );     
            _areaCodes.Add(313, "MI   Michigan: Detroit and suburbs (see 734, overlay 679)" );   
            _areaCodes.Add(314, "MO   SE Missouri: St Louis city and parts of the metro area only (see 573, 636, overlay 557)") ;   
            _areaCodes.Add(315, "NY   N Cent. New York: Syracuse" );   
            _areaCodes.Add(316, "KS   S Kansas: Wichita (see split 620)" );     
            _areaCodes.Add(317, "IN   Cent. Indiana: Indianapolis (see 765)" );   
            _areaCodes.Add(318, "LA   N Louisiana: Shreveport, Ruston, Monroe, Alexandria (see split 337)" );   
            _areaCodes.Add(319, "IA   E Iowa: Cedar Rapids (see split 563)" );   
            _areaCodes.Add(320, "MN   Cent. Minnesota: Saint Cloud (rural Minn, excl St. Paul/Minneapolis)" );
            _areaCodes.Add(321, "FL   Florida: Brevard County, Cape Canaveral area; Metro Orlando (split from 407)" );   
            _areaCodes.Add(323, "CA   S California: Los Angeles (outside downtown: Hollywood; split from 213)" );
            _areaCodes.Add(325, "TX   Central Texas: Abilene, Sweetwater, Snyder, San Angelo (split from 915)" );   
            _areaCodes.Add(330, "OH   NE Ohio: Akron, Canton, Youngstown; Mahoning County, parts of Trumbull/Warren counties (see splits 216, 440, overlay 234)" );   
            _areaCodes.Add(331, "IL   W NE Illinois, western suburbs of Chicago (part of what used to be 708; overlaid on 630; eff 7/07)" );   
            _areaCodes.Add(334, "AL   S Alabama: Auburn/Opelika, Montgomery and coastal areas (part of what used to be 205; see also 256, split 251)" );   
            _areaCodes.Add(336, "NC   Cent. North Carolina: Greensboro, Winston-Salem, High Point (split from 910)" );   
            _areaCodes.Add(337, "LA   SW Louisiana: Lake Charles, Lafayette (see split 318)" );   
            _areaCodes.Add(339, "MA   Massachusetts: Boston suburbs, to the south and west (see splits 617, 508; overlaid on 781, eff 5/2/01)" );   
            _areaCodes.Add(340, "VI   US Virgin Islands (see also 809)" );   
            _areaCodes.Add(341, "CA   (overlay on 510; SUSPENDED)" );   
            _areaCodes.Add(345, "--   Cayman Islands" );   
            _areaCodes.Add(347, "NY   New York (overlay for 718: NYC area, except Manhattan)" );     
            _areaCodes.Add(351, "MA   Massachusetts: north of Boston to NH, 508, and 781 (overlaid on 978, eff 4/2/01)" );   
            _areaCodes.Add(352, "FL   Florida: Gainesville area, Ocala, Crystal River (split from 904)" );   
            _areaCodes.Add(360, "WA   W Washington State: Olympia, Bellingham (area circling 206, 253, and 425; split from 206; see overlay 564)" );   
            _areaCodes.Add(361, "TX   S Texas: Corpus Christi (split from 512; eff 2/13/99)" );   
            _areaCodes.Add(369, "CA   Solano County (perm 12/2/00, mand 6/2/01)" );   
            _areaCodes.Add(380, "OH   Ohio: Columbus (overlaid on 614; assigned but not in use)" );   
            _areaCodes.Add(385, "UT   Utah: Salt Lake City Metro (split from 801, eff 3/30/02 POSTPONED; see also 435)" );   
            _areaCodes.Add(386, "FL   N central Florida: Lake City (split from 904, perm 2/15/01, mand 11/5/01)" );   
            _areaCodes.Add(401, "RI   Rhode Island" );     
            _areaCodes.Add(402, "NE   E Nebraska: Omaha, Lincoln" );   
            _areaCodes.Add(403, "AB   Canada: Southern Alberta (see 780, 867)" );   
            _areaCodes.Add(404, "GA   N Georgia: Atlanta and suburbs (see overlay 678, split 770)" );   
            _areaCodes.Add(405, "OK   W Oklahoma: Oklahoma City (see 580)" );   
            _areaCodes.Add(406, "MT   Montana" );     
            _areaCodes.Add(407, "FL   Central Florida: Metro Orlando (see overlay 689, eff 7/02; split 321)" );     
            _areaCodes.Add(408, "CA   Cent. Coastal California: San Jose (see overlay 669)" );   
            _areaCodes.Add(409, "TX   SE Texas: Galveston, Port Arthur, Beaumont (splits 936, 979)" );   
            _areaCodes.Add(410, "MD   E Maryland: Baltimore, Annapolis, Chesapeake Bay area, Ocean City (see 443)" );   
            _areaCodes.Add(411, "--   Reserved for special applications" );
            _areaCodes.Add(412, "PA   W Pennsylvania: Pittsburgh (see split 724, overlay 878)" );   
            _areaCodes.Add(413, "MA   W Massachusetts: Springfield" );   
            _areaCodes.Add(414, "WI   SE Wisconsin: Milwaukee County (see splits 920, 262)" );   
            _areaCodes.Add(415, "CA   California: San Francisco County and Marin County on the north side of the Golden Gate Bridge, extending north to Sonoma County (see 650)" );   
            _areaCodes.Add(416, "ON   Canada: S Cent. Ontario: Toronto (see overlay 647, eff 3/5/01)" );   
            _areaCodes.Add(417, "MO   SW Missouri: Springfield" );   
            _areaCodes.Add(418, "QC   Canada: NE Quebec: Quebec" );     
            _areaCodes.Add(419, "OH   NW Ohio: Toledo (see overlay 567, perm 1/1/02)" );   
            _areaCodes.Add(423, "TN   E Tennessee, except Knoxville metro area: Chattanooga, Bristol, Johnson City, Kingsport, Greeneville (see split 865; part of what used to be 615)" );   
            _areaCodes.Add(424, "CA   S California: Los Angeles (see split 562; overlaid on 310 mand 7/26/06)" );
            _areaCodes.Add(425, "WA   Washington: North Tier - Everett, Bellevue (split from 206, see also 253; overlay 564)" );
            _areaCodes.Add(430, "TX   NE Texas: Tyler (overlaid on 903, eff 7/20/02)" );   
            _areaCodes.Add(432, "TX   W Texas: Big Spring, Midland, Odessa (split from 915, eff 4/5/03)" );   
            _areaCodes.Add(434, "VA   E Virginia: Charlottesville, Lynchburg, Danville, South Boston, and Emporia (split from 804, eff 6/1/01; see also 757)" );   
            _areaCodes.Add(435, "UT   Rural Utah outside Salt Lake City metro (see split 801)" );   
            _areaCodes.Add(438, "QC   Canada: SW Quebec: Montreal city (overlaid on 514, [delayed until 6/06] eff 10/10/03, mand 2/7/04)" );   
            _areaCodes.Add(440, "OH   Ohio: Cleveland metro area, excluding Cleveland (split from 216, see also 330)" );   
            _areaCodes.Add(441, "--   Bermuda (part of what used to be 809)" );   
            _areaCodes.Add(442, "CA   Far north suburbs of San Diego (Oceanside, Escondido, SUSPENDED -- originally perm 10/21/00, mand 4/14/01)" );   
            _areaCodes.Add(443, "MD   E Maryland: Baltimore, Annapolis, Chesapeake Bay area, Ocean City (overlaid on 410)" );   
            _areaCodes.Add(450, "QC   Canada: Southeastern Quebec; suburbs outside metro Montreal" );   
            _areaCodes.Add(456, "--   Inbound International" );   
            _areaCodes.Add(464, "IL   Illinois: south suburbs of Chicago (see 630; overlaid on 708)" );   
            _areaCodes.Add(469, "TX   Texas: Dallas Metro (overlays 214/972)" );   
            _areaCodes.Add(470, "GA   Georgia: Greater Atlanta Metropolitan Area (overlaid on 404/770/678; mand 9/2/01)" );   
            _areaCodes.Add(473, "--   Grenada (new -- split from 809)" );   
            _areaCodes.Add(475, "CT   Connecticut: New Haven, Greenwich, southwestern (postponed; was perm 1/6/01; mand 3/1/01???)" );   
            _areaCodes.Add(478, "GA   Central Georgia: Macon (split from 912; see also 229; perm 8/1/00; mand 8/1/01)" );   
            _areaCodes.Add(479, "AR   NW Arkansas: Fort Smith, Fayetteville, Springdale, Bentonville (SPLIt from 501, perm 1/19/02, mand 7/20/02)" );   
            _areaCodes.Add(480, "AZ   Arizona: East Phoenix (see 520; also Phoenix split 602, 623)" );   
            _areaCodes.Add(484, "PA   SE Pennsylvania: Allentown, Bethlehem, Reading, West Chester, Norristown (see 610)" );     
            _areaCodes.Add(500, "--   Personal Communication Service" );   
            _areaCodes.Add(501, "AR   Central Arkansas: Little Rock, Hot Springs, Conway (see split 479)" );
            _areaCodes.Add(502, "KY   N Central Kentucky: Louisville (see 270)" );   
            _areaCodes.Add(503, "OR   Oregon (see 541, 971)" );   
            _areaCodes.Add(504, "LA   E Louisiana: New Orleans metro area (see splits 225, 985)" );   
            _areaCodes.Add(505, "NM   North central and northwestern New Mexico (Albuquerque, Santa Fe, Los Alamos; see split 575, eff 10/07/07)" );   
            _areaCodes.Add(506, "NB   Canada: New Brunswick" );   
            _areaCodes.Add(507, "MN   S Minnesota: Rochester, Mankato, Worthington" );   
            _areaCodes.Add(508, "MA   Cent. Massachusetts: Framingham; Cape Cod (see split 978, overlay 774)" );   
            _areaCodes.Add(509, "WA   E and Central Washington state: Spokane, Yakima, Walla Walla, Ellensburg" );   
            _areaCodes.Add(510, "CA   California: Oakland, East Bay (see 925)" );   
            _areaCodes.Add(511, "--   Nationwide travel information" );   
            _areaCodes.Add(512, "TX   S Texas: Austin (see split 361; overlay 737, perm 11/10/01)" );   
            _areaCodes.Add(513, "OH   SW Ohio: Cincinnati (see split 937; overlay 283 cancelled)" );   
            _areaCodes.Add(514, "QC   Canada: SW Quebec: Montreal city (see overlay 438, eff 10/10/03, mand 2/7/04)" );   
            _areaCodes.Add(515, "IA   Cent. Iowa: Des Moines (see split 641)" );   
            _areaCodes.Add(516, "NY   New York: Nassau County, Long Island; Hempstead (see split 631)" );   
            _areaCodes.Add(517, "MI   Cent. Michigan: Lansing (see split 989)" );   
            _areaCodes.Add(518, "NY   NE New York: Albany" );   
            _areaCodes.Add(519, "ON   Canada: SW Ontario: Windsor (see overlay 226)" );   
            _areaCodes.Add(520, "AZ   SE Arizona: Tucson area (split from 602; see split 928)" );   
            _areaCodes.Add(530, "CA   NE California: Eldorado County area, excluding Eldorado Hills itself: incl cities of Auburn, Chico, Redding, So. Lake Tahoe, Marysville, Nevada City/Grass Valley (split from 916)" );   
            _areaCodes.Add(540, "VA   Western and Southwest Virginia: Shenandoah and Roanoke valleys: Fredericksburg, Harrisonburg, Roanoke, Salem, Lexington and nearby areas (see split 276; split from 703)" );   
            _areaCodes.Add(541, "OR   Oregon: Eugene, Medford (split from 503; 503 retains NW part [Portland/Salem], all else moves to 541; eastern oregon is UTC-7)" );   
            _areaCodes.Add(551, "NJ   N New Jersey: Jersey City, Hackensack (overlaid on 201)" );   
            _areaCodes.Add(555, "--   Reserved for directory assistance applications" );   
            _areaCodes.Add(557, "MO   SE Missouri: St Louis metro area only (cancelled: overlaid on 314)" );   
            _areaCodes.Add(559, "CA   Central California: Fresno (split from 209)" );   
            _areaCodes.Add(561, "FL   S. Central Florida: Palm Beach County (West Palm Beach, Boca Raton, Vero Beach; see split 772, eff 2/11/02; mand 11/11/02)" );   
            _areaCodes.Add(562, "CA   California: Long Beach (split from 310 Los Angeles)" );   
            _areaCodes.Add(563, "IA   E Iowa: Davenport, Dubuque (split from 319, eff 3/25/01)" );   
            _areaCodes.Add(564, "WA   W Washington State: Olympia, Bellingham (overlaid on 360; see also 206, 253, 425; assigned but not in use)" );   
            _areaCodes.Add(567, "OH   NW Ohio: Toledo (overlaid on 419, perm 1/1/02)" );   
            _areaCodes.Add(570, "PA   NE and N Central Pennsylvania: Wilkes-Barre, Scranton (see 717)" );   
            _areaCodes.Add(571, "VA   Northern Virginia: Arlington, McLean, Tysons Corner (to be overlaid on 703 3/1/00; see earlier split 540)" );   
            _areaCodes.Add(573, "MO   SE Missouri: excluding St Louis metro area, includes Central/East Missouri, area between St. Louis and Kansas City" );   
            _areaCodes.Add(574, "IN   N Indiana: Elkhart, South Bend (split from 219)" );   
            _areaCodes.Add(575, "NM   New Mexico (Las Cruces, Alamogordo, Roswell; split from 505, eff 10/07/07)" );   
            _areaCodes.Add(580, "OK   W Oklahoma (rural areas outside Oklahoma City; split from 405)" );   
            _areaCodes.Add(585, "NY   NW New York: Rochester (split from 716)" );   
            _areaCodes.Add(586, "MI   Michigan: Macomb County (split from 810; perm 9/22/01, mand 3/23/02)" );
            _areaCodes.Add(600, "--   Canadian Services" );
            _areaCodes.Add(601, "MS   Mississippi: Meridian, Jackson area (see splits 228, 662; overlay 769)" );   
            _areaCodes.Add(602, "AZ   Arizona: Phoenix (see 520; also Phoenix split 480, 623)" );   
            _areaCodes.Add(603, "NH   New Hampshire" );     
            _areaCodes.Add(604, "BC   Canada: British Columbia: Greater Vancouver (overlay 778, perm 11/3/01; see 250)" );   
            _areaCodes.Add(605, "SD   South Dakota" );     
            _areaCodes.Add(606, "KY   E Kentucky: area east of Frankfort: Ashland (see 859)" );   
            _areaCodes.Add(607, "NY   S Cent. New York: Ithaca, Binghamton; Catskills" );   
            _areaCodes.Add(608, "WI   SW Wisconsin: Madison" );
            _areaCodes.Add(609, "NJ   S New Jersey: Trenton (see 856)" );   
            _areaCodes.Add(610, "PA   SE Pennsylvania: Allentown, Bethlehem, Reading, West Chester, Norristown (see overlays 484, 835)" );   
            _areaCodes.Add(611, "--   Reserved for special applications" );   
            _areaCodes.Add(612, "MN   Cent. Minnesota: Minneapolis (split from St. Paul, see 651; see splits 763, 952)" );   
            _areaCodes.Add(613, "ON   Canada: SE Ontario: Ottawa" );   
            _areaCodes.Add(614, "OH   SE Ohio: Columbus (see overlay 380)" );   
            _areaCodes.Add(615, "TN   Northern Middle Tennessee: Nashville metro area (see 423, 931)" );   
            _areaCodes.Add(616, "MI   W Michigan: Holland, Grand Haven, Greenville, Grand Rapids, Ionia (see split 269)" );   
            _areaCodes.Add(617, "MA   Massachusetts: greater Boston (see overlay 857)" );   
            _areaCodes.Add(618, "IL   S Illinois: Centralia" );     
            _areaCodes.Add(619, "CA   S California: San Diego (see split 760; overlay 858, 935)" );   
            _areaCodes.Add(620, "KS   S Kansas: Wichita (split from 316; perm 2/3/01)" );   
            _areaCodes.Add(623, "AZ   Arizona: West Phoenix (see 520; also Phoenix split 480, 602)" );   
            _areaCodes.Add(626, "CA   E S California: Pasadena (split from 818 Los Angeles)" );   
            _areaCodes.Add(627, "CA   No longer in use [was Napa, Sonoma counties (perm 10/13/01, mand 4/13/02); now 707]" );   
            _areaCodes.Add(628, "CA   (Region unknown; perm 10/21/00)" );
            _areaCodes.Add(630, "IL   W NE Illinois, western suburbs of Chicago (part of what used to be 708; overlay 331)");
            _areaCodes.Add(631, "NY   New York: Suffolk County, Long Island; Huntington, Riverhead (split 516)" );   
            _areaCodes.Add(636, "MO   Missouri: W St. Louis metro area of St. Louis county, St. Charles County, Jefferson County area south (between 314 and 573)");
            _areaCodes.Add(641, "IA   Iowa: Mason City, Marshalltown, Creston, Ottumwa (split from 515; perm 7/9/00)" );   
            _areaCodes.Add(646, "NY   New York (overlay 212/917) NYC: Manhattan only" );   
            _areaCodes.Add(647, "ON   Canada: S Cent. Ontario: Toronto (overlaid on 416; eff 3/5/01)" );   
            _areaCodes.Add(649, "--   Turks & Caicos Islands" );     
            _areaCodes.Add(650, "CA   California: Peninsula south of San Francisco -- San Mateo County, parts of Santa Clara County (split from 415)" );   
            _areaCodes.Add(651, "MN   Cent. Minnesota: St. Paul (split from Minneapolis, see 612)" );   
            _areaCodes.Add(660, "MO   N Missouri (split from 816)" );   
            _areaCodes.Add(661, "CA   California: N Los Angeles, Mckittrick, Mojave, Newhall, Oildale, Palmdale, Taft, Tehachapi, Bakersfield, Earlimart, Lancaster (split from 805)" );
            _areaCodes.Add(662, "MS   N Mississippi: Tupelo, Grenada (split from 601)" );   
            _areaCodes.Add(664, "--   Montserrat (split from 809)" );   
            _areaCodes.Add(669, "CA   Cent. Coastal California: San Jose (rejected was: overlaid on 408)" );   
            _areaCodes.Add(670, "MP  +10*    Commonwealth of the Northern Mariana Islands (CNMI, US Commonwealth)" );   
            _areaCodes.Add(671, "GU  +10*    Guam" );   
            _areaCodes.Add(678, "GA   N Georgia: metropolitan Atlanta (overlay; see 404, 770)" );   
            _areaCodes.Add(679, "MI   Michigan: Dearborn area (overlaid on 313; assigned but not in use)" );   
            _areaCodes.Add(682, "TX   Texas: Fort Worth areas (perm 10/7/00, mand 12/9/00)" );   
            _areaCodes.Add(684, "--   American Samoa" );   
            _areaCodes.Add(689, "FL   Central Florida: Metro Orlando (see overlay 321; overlaid on 407, assigned but not in use)" );   
            _areaCodes.Add(700, "--   Interexchange Carrier Services" );
            _areaCodes.Add(701, "ND   North Dakota" );     
            _areaCodes.Add(702, "NV   S. Nevada: Clark County, incl Las Vegas (see 775)" );   
            _areaCodes.Add(703, "VA   Northern Virginia: Arlington, McLean, Tysons Corner (see split 540; overlay 571)" );   
            _areaCodes.Add(704, "NC   W North Carolina: Charlotte (see split 828, overlay 980)" );   
            _areaCodes.Add(705, "ON   Canada: NE Ontario: Sault Ste. Marie/N Ontario: N Bay, Sudbury" );   
            _areaCodes.Add(706, "GA   N Georgia: Columbus, Augusta (see overlay 762)" );   
            _areaCodes.Add(707, "CA   NW California: Santa Rosa, Napa, Vallejo, American Canyon, Fairfield" );   
            _areaCodes.Add(708, "IL   Illinois: southern and western suburbs of Chicago (see 630; overlay 464)" );   
            _areaCodes.Add(709, "NL   Canada: Newfoundland and Labrador" );
            _areaCodes.Add(710, "--   US Government" );
            _areaCodes.Add(711, "--   Telecommunications Relay Services" );
            _areaCodes.Add(712, "IA   W Iowa: Council Bluffs" );   
            _areaCodes.Add(713, "TX   Mid SE Texas: central Houston (split, 281; overlay 832)" );   
            _areaCodes.Add(714, "CA   North and Central Orange County (see split 949)" );   
            _areaCodes.Add(715, "WI   N Wisconsin: Eau Claire, Wausau, Superior" );   
            _areaCodes.Add(716, "NY   NW New York: Buffalo (see split 585)" );   
            _areaCodes.Add(717, "PA   E Pennsylvania: Harrisburg (see split 570)" );   
            _areaCodes.Add(718, "NY   New York City, New York (Queens, Staten Island, The Bronx, and Brooklyn; see 212, 347)" );   
            _areaCodes.Add(719, "CO   SE Colorado: Pueblo, Colorado Springs" );   
            _areaCodes.Add(720, "CO   Central Colorado: Denver (overlaid on 303)" );   
            _areaCodes.Add(724, "PA   SW Pennsylvania (areas outside metro Pittsburgh; split from 412)" );   
            _areaCodes.Add(727, "FL   Florida Tampa Metro: Saint Petersburg, Clearwater (Pinellas and parts of Pasco County; split from 813)" );   
            _areaCodes.Add(731, "TN   W Tennessee: outside Memphis metro area (split from 901, perm 2/12/01, mand 9/17/01)" );   
            _areaCodes.Add(732, "NJ   Cent. New Jersey: Toms River, New Brunswick, Bound Brook (see overlay 848)" );   
            _areaCodes.Add(734, "MI   SE Michigan: west and south of Detroit -- Ann Arbor, Monroe (split from 313)" );   
            _areaCodes.Add(737, "TX   S Texas: Austin (overlaid on 512, suspended; see also 361)" );   
            _areaCodes.Add(740, "OH   SE Ohio (rural areas outside Columbus; split from 614)" );   
            _areaCodes.Add(747, "CA   S California: Los Angeles, Agoura Hills, Calabasas, Hidden Hills, and Westlake Village (see 818; implementation suspended)" );   
            _areaCodes.Add(754, "FL   Florida: Broward County area, incl Ft. Lauderdale (overlaid on 954; perm 8/1/01, mand 9/1/01)" );   
            _areaCodes.Add(757, "VA   E Virginia: Tidewater / Hampton Roads area -- Norfolk, Virginia Beach, Chesapeake, Portsmouth, Hampton, Newport News, Suffolk (part of what used to be 804)" );   
            _areaCodes.Add(758, "--   St. Lucia (split from 809)" );   
            _areaCodes.Add(760, "CA   California: San Diego North County to Sierra Nevada (split from 619)" );   
            _areaCodes.Add(762, "GA   N Georgia: Columbus, Augusta (overlaid on 706)" );   
            _areaCodes.Add(763, "MN   Minnesota: Minneapolis NW (split from 612; see also 952)" );   
            _areaCodes.Add(764, "CA   (overlay on 650; SUSPENDED)" );   
            _areaCodes.Add(765, "IN   Indiana: outside Indianapolis (split from 317)" );   
            _areaCodes.Add(767, "--   Dominica (split from 809)" );   
            _areaCodes.Add(769, "MS   Mississippi: Meridian, Jackson area (overlaid on 601; perm 7/19/04, mand 3/14/05)" );   
            _areaCodes.Add(770, "GA   Georgia: Atlanta suburbs: outside of I-285 ring road (part of what used to be 404; see also overlay 678)" );
            _areaCodes.Add(772, "FL   S. Central Florida: St. Lucie, Martin, and Indian River counties (split from 561; eff 2/11/02; mand 11/11/02)" );   
            _areaCodes.Add(773, "IL   Illinois: city of Chicago, outside the loop (see 312; overlay 872)" );   
            _areaCodes.Add(774, "MA   Cent. Massachusetts: Framingham; Cape Cod (see split 978, overlaid on 508, eff 4/2/01)" );   
            _areaCodes.Add(775, "NV   N. Nevada: Reno (all of NV except Clark County area; see 702)" );   
            _areaCodes.Add(778, "BC   Canada: British Columbia: Greater Vancouver (overlaid on 604, per 11/3/01; see also 250)" );   
            _areaCodes.Add(779, "IL   NW Illinois: Rockford, Kankakee (overlaid on 815; eff 8/19/06, mand 2/17/07)" );   
            _areaCodes.Add(780, "AB   Canada: Northern Alberta, north of Lacombe (see 403)" );   
            _areaCodes.Add(781, "MA   Massachusetts: Boston surburbs, to the north and west (see splits 617, 508; overlay 339)" );   
            _areaCodes.Add(784, "--   St. Vincent & Grenadines (split from 809)" );   
            _areaCodes.Add(785, "KS   N & W Kansas: Topeka (split from 913)" );   
            _areaCodes.Add(786, "FL   SE Florida, Monroe County (Miami; overlaid on 305)" );   
            _areaCodes.Add(787, "PR   Puerto Rico (see overlay 939, perm 8/1/01)" );
            // Toll-free codes are keys too, so GetPhone accepts a number such as '(800) 555-1234'.
            _areaCodes.Add(800, "--   US/Canada toll free (see 888, 877, 866, 855, 844, 833, 822)" );
            _areaCodes.Add(801, "UT   Utah: Salt Lake City Metro (see split 385, eff 3/30/02; see also split 435)" );   
            _areaCodes.Add(802, "VT   Vermont" );     
            _areaCodes.Add(803, "SC   South Carolina: Columbia, Aiken, Sumter (see 843, 864)" );   
            _areaCodes.Add(804, "VA   E Virginia: Richmond (see splits 757, 434)" );   
            _areaCodes.Add(805, "CA   S Cent. and Cent. Coastal California: Ventura County, Santa Barbara County: San Luis Obispo, Thousand Oaks, Carpinteria, Santa Barbara, Santa Maria, Lompoc, Santa Ynez Valley / Solvang (see 661 split)" );   
            _areaCodes.Add(806, "TX   Panhandle Texas: Amarillo, Lubbock" );   
            _areaCodes.Add(807, "ON   Canada: W Ontario: Thunder Bay region to Manitoba border" );   
            _areaCodes.Add(808, "HI   Hawaii" );     
            _areaCodes.Add(809, "--   Dominican Republic (see splits 264, 268, 284, 340, 441, 473, 664, 758, 767, 784, 868, 876; overlay 829)" );
            _areaCodes.Add(810, "MI   E Michigan: Flint, Pontiac (see 248; split 586)" );   
            _areaCodes.Add(811, "--   Reserved for special applications" );   
            _areaCodes.Add(812, "IN   S Indiana: Evansville, Cincinnati outskirts in IN, Columbus, Bloomington (mostly GMT-5)" );   
            _areaCodes.Add(813, "FL   SW Florida: Tampa Metro (splits 727 St. Petersburg, Clearwater, and 941 Sarasota)" );   
            _areaCodes.Add(814, "PA   Cent. Pennsylvania: Erie" );   
            _areaCodes.Add(815, "IL   NW Illinois: Rockford, Kankakee (see overlay 779; eff 8/19/06, mand 2/17/07)" );   
            _areaCodes.Add(816, "MO   N Missouri: Kansas City (see split 660, overlay 975)" );   
            _areaCodes.Add(817, "TX   N Cent. Texas: Fort Worth area (see 254, 940)" );   
            _areaCodes.Add(818, "CA   S California: Los Angeles: San Fernando Valley (see 213, 310, 562, 626, 747)" );
            _areaCodes.Add(819, "QC   NW Quebec: Trois Rivieres, Sherbrooke, Outaouais (Gatineau, Hull), and the Laurentians (up to St Jovite / Tremblant) (see 867)" );   
            _areaCodes.Add(822, "--  ?   US/Canada toll free (proposed, may not be in use yet)" );   
            _areaCodes.Add(828, "NC   W North Carolina: Asheville (split from 704)" );   
            _areaCodes.Add(829, "--   Dominican Republic (perm 1/31/05; mand 8/1/05; overlaid on 809)" );   
            _areaCodes.Add(830, "TX   Texas: region surrounding San Antonio (split from 210)" );   
            _areaCodes.Add(831, "CA   California: central coast area from Santa Cruz through Monterey County" );   
            _areaCodes.Add(832, "TX   Texas: Houston (overlay 713/281)" );   
            _areaCodes.Add(833, "--  ?   US/Canada toll free (proposed, may not be in use yet)" );   
            _areaCodes.Add(835, "PA   SE Pennsylvania: Allentown, Bethlehem, Reading, West Chester, Norristown (overlaid on 610, eff 5/1/01; see also 484)" );   
            _areaCodes.Add(843, "SC   South Carolina, coastal area: Charleston, Beaufort, Myrtle Beach (split from 803)" );   
            _areaCodes.Add(844, "--  ?   US/Canada toll free (proposed, may not be in use yet)" );   
            _areaCodes.Add(845, "NY   New York: Poughkeepsie; Nyack, Nanuet, Valley Cottage, New City, Putnam, Dutchess, Rockland, Orange, Ulster and parts of Sullivan counties in New York's lower Hudson Valley and Delaware County in the Catskills (see 914; perm 6/5/00)" );   
            _areaCodes.Add(847, "IL   Northern NE Illinois: northwestern suburbs of chicago (Evanston, Waukegan, Northbrook; see overlay 224)" );   
            _areaCodes.Add(848, "NJ   Cent. New Jersey: Toms River, New Brunswick, Bound Brook (see overlay 732)" );   
            _areaCodes.Add(850, "FL   Florida panhandle, from east of Tallahassee to Pensacola (split from 904); western panhandle (Pensacola, Panama City) are UTC-6" );   
            _areaCodes.Add(855, "--   US/Canada toll free (proposed, may not be in use yet)" );   
            _areaCodes.Add(856, "NJ   SW New Jersey: greater Camden area, Mt Laurel (split from 609)" );   
            _areaCodes.Add(857, "MA   Massachusetts: greater Boston (overlaid on 617, eff 4/2/01)" );   
            _areaCodes.Add(858, "CA   S California: San Diego (see split 760; overlay 619, 935)" );   
            _areaCodes.Add(859, "KY   N and Central Kentucky: Lexington; suburban KY counties of Cincinnati OH metro area; Covington, Newport, Ft. Thomas, Ft. Wright, Florence (split from 606)" );   
            _areaCodes.Add(860, "CT   Connecticut: areas outside of Fairfield and New Haven Counties (split from 203, overlay 959)" );   
            _areaCodes.Add(862, "NJ   N New Jersey: Newark Paterson Morristown (overlaid on 973)" );   
            _areaCodes.Add(863, "FL   Florida: Lakeland, Polk County (split from 941)" );   
            _areaCodes.Add(864, "SC   South Carolina, upstate area: Greenville, Spartanburg (split from 803)" );   
            _areaCodes.Add(865, "TN   E Tennessee: Knoxville, Knox and adjacent counties (split from 423; part of what used to be 615)" );   
            _areaCodes.Add(866, "--   US/Canada toll free" );   
            _areaCodes.Add(867, "YT   Canada: Yukon, Northwest Territories, Nunavut (split from 403/819)" );   
            _areaCodes.Add(868, "--   Trinidad and Tobago (see 809)" );   
            _areaCodes.Add(869, "--   St. Kitts & Nevis" );   
            _areaCodes.Add(870, "AR   Arkansas: areas outside of west/central AR: Jonesboro, etc" );   
            _areaCodes.Add(872, "IL   Illinois: Chicago (downtown only -- in the loop; see 773; overlaid on 312 and 773)" );   
            _areaCodes.Add(876, "--   Jamaica (split from 809)" );
            _areaCodes.Add(877, "--  ?   US/Canada toll free" );
            _areaCodes.Add(878, "PA   Pittsburgh, New Castle (overlaid on 412, perm 8/17/01, mand t.b.a.)" );
            _areaCodes.Add(880, "--   Paid Toll-Free Service" );
            _areaCodes.Add(881, "--   Paid Toll-Free Service" );
            _areaCodes.Add(882, "--   Paid Toll-Free Service" );
            _areaCodes.Add(888, "--   US/Canada toll free" );
            _areaCodes.Add(898, "--   VoIP service" );
            _areaCodes.Add(900, "--   US toll calls -- prices vary with the number called" );   
            _areaCodes.Add(901, "TN   W Tennessee: Memphis metro area (see 615, 931, split 731)" );   
            _areaCodes.Add(902, "NS   Canada: Nova Scotia, Prince Edward Island" );   
            _areaCodes.Add(903, "TX   NE Texas: Tyler (see overlay 430, eff 7/20/02)" );   
            _areaCodes.Add(904, "FL   N Florida: Jacksonville (see splits 352, 386, 850)" );   
            _areaCodes.Add(905, "ON   Canada: S Cent. Ontario: Greater Toronto Area -- Durham, Halton, Hamilton-Wentworth, Niagara, Peel, York, and southern Simcoe County (excluding Toronto -- see overlay 289 [eff 6/9/01], splits 416, 647)" );   
            _areaCodes.Add(906, "MI   Upper Peninsula Michigan: Sault Ste. Marie, Escanaba, Marquette (UTCtowards the WI border)" );   
            _areaCodes.Add(907, "AK   Alaska" );
            _areaCodes.Add(908, "NJ   Cent. New Jersey: Elizabeth, Basking Ridge, Somerville, Bridgewater, Bound Brook" );   
            _areaCodes.Add(909, "CA   California: Inland empire: San Bernardino (see split 951), Riverside" );   
            _areaCodes.Add(910, "NC   S Cent. North Carolina: Fayetteville, Wilmington (see 336)" );   
            _areaCodes.Add(911, "--   Emergency" );
            _areaCodes.Add(912, "GA   SE Georgia: Savannah (see splits 229, 478)" );   
            _areaCodes.Add(913, "KS   Kansas: Kansas City area (see 785)" );   
            _areaCodes.Add(914, "NY   S New York: Westchester County (see 845)" );   
            _areaCodes.Add(915, "TX   W Texas: El Paso (see splits 325 eff 4/5/03; 432, eff 4/5/03)" );   
            _areaCodes.Add(916, "CA   NE California: Sacramento, Walnut Grove, Lincoln, Newcastle and El Dorado Hills (split to 530)" );   
            _areaCodes.Add(917, "NY   New York: New York City (cellular, see 646)" );
            _areaCodes.Add(918, "OK   E Oklahoma: Tulsa" );
            _areaCodes.Add(919, "NC   E North Carolina: Raleigh (see split 252, overlay 984)" );   
            _areaCodes.Add(920, "WI   NE Wisconsin: Appleton, Green Bay, Sheboygan, Fond du Lac (from Beaver Dam NE to Oshkosh, Appleton, and Door County; part of what used to be 414)" );   
            _areaCodes.Add(925, "CA   California: Contra Costa area: Antioch, Concord, Pleasanton, Walnut Creek (split from 510)" );
            _areaCodes.Add(927, "FL   Florida: Cellular coverage in Orlando area" );   
            _areaCodes.Add(928, "AZ   Central and Northern Arizona: Prescott, Flagstaff, Yuma (split from 520)" );   
            _areaCodes.Add(931, "TN   Middle Tennessee: semi-circular ring around Nashville (split from 615)" );   
            _areaCodes.Add(935, "CA   S California: San Diego (see split 760; overlay 858, 619; assigned but not in use)" );   
            _areaCodes.Add(936, "TX   SE Texas: Conroe, Lufkin, Nacogdoches, Crockett (split from 409, see also 979)" );   
            _areaCodes.Add(937, "OH   SW Ohio: Dayton (part of what used to be 513)" );   
            _areaCodes.Add(939, "PR   Puerto Rico (overlaid on 787, perm 8/1/01)" );   
            _areaCodes.Add(940, "TX   N Cent. Texas: Denton, Wichita Falls (split from 254, 817)" );   
            _areaCodes.Add(941, "FL   SW Florida: Sarasota and Manatee counties (part of what used to be 813; see split 863)" );   
            _areaCodes.Add(947, "MI   Michigan: Oakland County (overlays 248, perm 5/5/01)" );   
            _areaCodes.Add(949, "CA   California: S Coastal Orange County (split from 714)" );   
            _areaCodes.Add(951, "CA   California: W Riverside County (split from 909; eff 7/17/04)" );   
            _areaCodes.Add(952, "MN   Minnesota: Minneapolis SW, Bloomington (split from 612; see also 763)" );   
            _areaCodes.Add(954, "FL   Florida: Broward County area, incl Ft. Lauderdale (part of what used to be 305, see overlay 754)" );   
            _areaCodes.Add(956, "TX   Texas: Valley of Texas area; Harlingen, Laredo (split from 210)" );   
            _areaCodes.Add(957, "NM   New Mexico (pending; region unknown)" );   
            _areaCodes.Add(959, "CT   Connecticut: Hartford, New London (postponed; was overlaid on 860 perm 1/6/01; mand 3/1/01???)" );   
            _areaCodes.Add(970, "CO   N and W Colorado (part of what used to be 303)" );   
            _areaCodes.Add(971, "OR   Oregon: Metropolitan Portland, Salem/Keizer area, incl Cricket Wireless (see 503; perm 10/1/00)" );   
            _areaCodes.Add(972, "TX   Texas: Dallas Metro (overlays 214/469)" );   
            _areaCodes.Add(973, "NJ   N New Jersey: Newark, Paterson, Morristown (see overlay 862; split from 201)" );   
            _areaCodes.Add(975, "MO   N Missouri: Kansas City (overlaid on 816)" );   
            _areaCodes.Add(976, "--   Unassigned" );
            _areaCodes.Add(978, "MA   Massachusetts: north of Boston to NH (see split 978 -- this is the northern half of old 508; see overlay 351)" );   
            _areaCodes.Add(979, "TX   SE Texas: Bryan, College Station, Bay City (split from 409, see also 936)" );   
            _areaCodes.Add(980, "NC   North Carolina: (overlay on 704; perm 5/1/00, mand 3/15/01)" );   
            _areaCodes.Add(984, "NC   E North Carolina: Raleigh (overlaid on 919, perm 8/1/01, mand 2/5/02 POSTPONED)" );   
            _areaCodes.Add(985, "LA   E Louisiana: SE/N shore of Lake Pontchartrain: Hammond, Slidell, Covington, Amite, Kentwood, area SW of New Orleans, Houma, Thibodaux, Morgan City (split from 504; perm 2/12/01; mand 10/22/01)" );   
            _areaCodes.Add(989, "MI   Upper central Michigan: Mt Pleasant, Saginaw (split from 517; perm 4/7/01)" );   
            // The last key is 999, so a match with area code 999 also passes the lookup in
            // GetPhone.
            _areaCodes.Add(999, "--   Often used by carriers to indicate that the area code information is unavailable for CNID, even though the rest of the number is present" );
		}
	}
}
