/*
 * Runs a 44-question multiple-choice test in three languages, driven by mouse clicks that Update
 * raycasts and passes to ButtonActions. Start finds the scene objects by name, hides all but the
 * language choice, fills the points matrix and starts the ad banner. The language kept in lang
 * then picks the text resources and the button set shown as control moves through LoadBegin,
 * LoadNewTest, LoadQuestion and EndTest. An answer counts only when the same option is clicked
 * twice, adding that option's points from mas_res. The total picks one of three endings, whose
 * text the share buttons post through web share dialogs.
 */
using UnityEngine;

public class Test : MonoBehaviour {

	// FB constants start
	const string FBAppId = "YOUR_FACEBOOK_APP_ID";
    
	const string FBAddress = "https://www.facebook.com/dialog/feed";
	// FB constants end
	// Twitter constants start
	const string AddressTwitter = "http://twitter.com/intent/tweet";
	// Twitter constants end
	// VK constants start
	const string VKAddress = "http://m.vk.com/share.php";
	// VK constants end
	const string GooglePlayAddress = "https://play.google.com/store/apps/details?id=com.WelreRix.TestOnWealth";
	
	/// <summary>
	/// Language code "Eng", "Rus" or "Esp" set by the first screen; it builds every Resources path
	/// under Texts/ and picks button sets, and the Begin and Again buttons reuse it instead of
	/// reading their own names.
	/// </summary>
	private string lang;
    /// <summary>
    /// qnum is the 1-based current question and qnum_max the last one; LoadNewTest sets them to 1
    /// and 44.
    /// </summary>
    private int qnum, qnum_max;	
	
	//Score
	public int score;
	/// <summary>
	/// Ending number from 1 to 3 set in EndTest; it selects both the end text and the postsoc text
	/// the share buttons load.
	/// </summary>
	private int end_n;
	/// <summary>
	/// Points per answer, indexed by row qnum-1 and by column 0 to 3 for answers a to d.
	/// </summary>
	private int[,] mas_res;
	private GUIText gui_score;
	
	//Window
	private OTTextSprite qobj;
    private GameObject window;
	private OTSprite window_in;
	
	// Buttons begin
	private OTSprite but_eng;
	private OTSprite but_rus;
	private OTSprite but_esp;
	private OTSprite but_begin_eng;
	private OTSprite but_begin_rus;
	private OTSprite but_begin_esp;
	private OTSprite but_again_eng;
	private OTSprite but_again_rus;
	private OTSprite but_again_esp;
	private OTSprite but_results;
	private OTSprite but_fb;
	private OTSprite but_tw;
	private OTSprite but_vk;
	private OTSprite title_eng;
	private OTSprite title_rus;
	private OTSprite title_esp;
	 
	/// <summary>
	/// Answer buttons: Russian uses the rus_ set, while English and Spanish share the eng_ set.
	/// </summary>
	private OTSprite rus_a;
	private OTSprite rus_b;
	private OTSprite rus_c;
	private OTSprite rus_d;
	private OTSprite eng_a;
	private OTSprite eng_b;
	private OTSprite eng_c;
	private OTSprite eng_d;
	// Buttons end

	void Start() {				
		//Score
		gui_score = GameObject.Find ("Score").GetComponent<GUIText>();
		//Window
		qobj  = GameObject.Find ("text").GetComponent<OTTextSprite>();
		window = GameObject.Find ("Window_question");
		window_in = GameObject.Find ("window").GetComponent<OTSprite>();	
		//Buttons
		but_eng = GameObject.Find ("Button_English").GetComponent<OTSprite>();
		but_rus = GameObject.Find ("Button_Russian").GetComponent<OTSprite>();
		but_esp = GameObject.Find ("Button_Esp").GetComponent<OTSprite>();
		but_begin_eng = GameObject.Find ("Button_Begin_Eng").GetComponent<OTSprite>();
		but_begin_rus = GameObject.Find ("Button_Begin_Rus").GetComponent<OTSprite>();
		but_begin_esp = GameObject.Find ("Button_Begin_Esp").GetComponent<OTSprite>();
		but_again_eng = GameObject.Find ("Button_Again_Eng").GetComponent<OTSprite>();
		but_again_rus = GameObject.Find ("Button_Again_Rus").GetComponent<OTSprite>();
		but_again_esp = GameObject.Find ("Button_Again_Esp").GetComponent<OTSprite>();
		but_results = GameObject.Find("Button_Results").GetComponent<OTSprite>();
		but_fb = GameObject.Find("Button_FB").GetComponent<OTSprite>();
		but_tw = GameObject.Find("Button_TW").GetComponent<OTSprite>();
		but_vk = GameObject.Find("Button_VK").GetComponent<OTSprite>();
		title_eng = GameObject.Find("Title_English").GetComponent<OTSprite>();
		title_rus = GameObject.Find("Title_Russian").GetComponent<OTSprite>();
		title_esp = GameObject.Find("Title_Esp").GetComponent<OTSprite>();
		
		rus_a = GameObject.Find("Button_Russian_a").GetComponent<OTSprite>();
		rus_b = GameObject.Find("Button_Russian_b").GetComponent<OTSprite>();
		rus_c = GameObject.Find("Button_Russian_c").GetComponent<OTSprite>();
		rus_d = GameObject.Find("Button_Russian_d").GetComponent<OTSprite>();
		eng_a = GameObject.Find("Button_English_a").GetComponent<OTSprite>();
		eng_b = GameObject.Find("Button_English_b").GetComponent<OTSprite>();
		eng_c = GameObject.Find("Button_English_c").GetComponent<OTSprite>();
		eng_d = GameObject.Find("Button_English_d").GetComponent<OTSprite>();
			
		//Deactivating objects
		gui_score.gameObject.SetActive(false);
		window.SetActive(false);
		title_rus.gameObject.SetActive(false);
		title_esp.gameObject.SetActive(false);
		but_begin_eng.gameObject.SetActive(false);
		but_begin_rus.gameObject.SetActive(false);
		but_begin_esp.gameObject.SetActive(false);
		but_again_eng.gameObject.SetActive(false);
		but_again_rus.gameObject.SetActive(false);
		but_again_esp.gameObject.SetActive(false);
		but_results.gameObject.SetActive(false);
		but_fb.gameObject.SetActive(false);
		but_tw.gameObject.SetActive(false);
		but_vk.gameObject.SetActive(false);
		rus_a.gameObject.SetActive(false);
		rus_b.gameObject.SetActive(false);
		rus_c.gameObject.SetActive(false);
		rus_d.gameObject.SetActive(false);
		eng_a.gameObject.SetActive(false);
		eng_b.gameObject.SetActive(false);
		eng_c.gameObject.SetActive(false);
		eng_d.gameObject.SetActive(false);
		
		//Filling matrix of results
		FillMatrixResults();
		
		// Starts the banner ad at the bottom centre of the screen.
		AdMobUnityPlugin.StartAds();
		AdMobUnityPlugin.SetPosition("bottom", "middle");
		AdMobUnityPlugin.SetBanner("SMART_BANNER");
	}		
	
    /// <summary>
    /// Answer picked by the first click, 1 to 4 for a to d, or -1 when none is pending.
    /// </summary>
    private int currentAnswer = -1;
	
	void Update() {
		if (Input.GetMouseButtonDown(0)) 
			{
	        // Casts a ray from the main camera through the click point, up to 1500 units; only
	        // hits tagged "Button" are handled, and they must carry an OTSprite.
	        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
	        RaycastHit hit;
	        if (Physics.Raycast(ray, out hit, 1500f))
				{
					if (hit.transform.gameObject.tag=="Button")
		            	ButtonActions(hit.transform.gameObject.GetComponent<OTSprite>());
				}
    		}
		
		// Escape, which the Android back key also raises, quits the application.
		if (Input.GetKeyDown(KeyCode.Escape))
		    {
		        Application.runInBackground = true;
		        Application.Quit ();
		    }
	}
	
	private void ButtonActions(OTSprite button) {
		// Branches match on the GameObject name, so renaming a scene object silently disables its
		// branch.
		string name = button.name;
		
		if(button.tag == "Button") {
			//Begin
			if (name == "Button_English") { 
				lang = "Eng"; 
				LoadBegin(lang);
			}
			else if (name == "Button_Russian") { 
				lang = "Rus"; 
				LoadBegin(lang); 
			}
			else if (name == "Button_Esp") { 
				lang = "Esp"; 
				LoadBegin(lang); 
			}
			//Start test
			else if (name=="Button_Begin_Eng" || name=="Button_Begin_Rus" || name=="Button_Begin_Esp") {  
				LoadNewTest(lang);  
			}
			else if (name=="Button_Again_Eng") { 
				// LoadNewTest does not hide Again buttons, so each one hides itself first.
				but_again_eng.gameObject.SetActive(false);
				LoadNewTest(lang); 
			}
			else if (name=="Button_Again_Rus") { 
				but_again_rus.gameObject.SetActive(false);				
				LoadNewTest(lang); 
			}
			else if (name=="Button_Again_Esp") { 
				but_again_esp.gameObject.SetActive(false);
				LoadNewTest(lang); 
			}
			else if (name=="Button_Russian_a" || name=="Button_English_a") {
				// Every answer click first clears the highlight on all eight answer buttons. A
				// first click on a stores 1 and highlights a; a second click on a commits it,
				// while clicking b instead just moves the selection to b.
				setNormalButtons();
				if (currentAnswer==1) { 
					// Example: confirming a on question 3 adds mas_res[2,0], which is 3.
					score += mas_res[qnum-1,0]; 
					qnum++;
					// After question 44 qnum becomes 45, past qnum_max, so EndTest runs instead of
					// loading q45.
					if (qnum <= qnum_max) 
						LoadQuestion(qnum, lang);
					else 
						EndTest(score, lang);
					// Cleared so the next question again needs a selecting click and a confirming
					// click.
					currentAnswer = -1;
				}
				else {
					currentAnswer = 1;
					// The message goes to the a button of both sets, since only the set for the
					// current language is on screen.
					rus_a.gameObject.SendMessage("setActive"); eng_a.gameObject.SendMessage("setActive");
					// May request an interstitial ad; see reclam.
					reclam();
				}
			}
			else if (name=="Button_Russian_b" || name=="Button_English_b") { 
				// Same select-then-confirm pattern as answer a, using column 1.
				setNormalButtons();
				if (currentAnswer==2) { 
					score += mas_res[qnum-1,1]; 
					qnum++;
					if (qnum <= qnum_max) 
						LoadQuestion(qnum, lang);
					else 
						EndTest(score, lang);
					currentAnswer = -1;
				}
				else {
					currentAnswer = 2;
					rus_b.gameObject.SendMessage("setActive"); eng_b.gameObject.SendMessage("setActive");
					reclam();
				}
			}
			else if (name=="Button_Russian_c" || name=="Button_English_c") {
				// Same pattern, using column 2.
				setNormalButtons();
				if (currentAnswer==3) { 
					score += mas_res[qnum-1,2]; 
					qnum++;
					if (qnum <= qnum_max) 
						LoadQuestion(qnum, lang);
					else 
						EndTest(score, lang);
					currentAnswer = -1;
				}
				else {
					currentAnswer = 3;
					rus_c.gameObject.SendMessage("setActive"); eng_c.gameObject.SendMessage("setActive");
					reclam();
				}
			}
			else if (name=="Button_Russian_d" || name=="Button_English_d") {
				// Same pattern, using column 3.
				setNormalButtons();
				if (currentAnswer==4) { 
					score += mas_res[qnum-1,3]; 
					qnum++;
					if (qnum <= qnum_max) 
						LoadQuestion(qnum, lang);
					else 
						EndTest(score, lang);
					currentAnswer = -1;
				}
				else {
					currentAnswer = 4;
					rus_d.gameObject.SendMessage("setActive"); eng_d.gameObject.SendMessage("setActive");
					reclam();
				}
			}
			//Right panel
			else if (name=="Button_VK") { 
				//Reading text of post from file
				TextAsset text_post;
				// Loads the post text for the ending reached; the share buttons appear only after
				// EndTest, so end_n is 1 to 3 by then.
				text_post = (TextAsset)Resources.Load("Texts/" + lang + "/postsoc" + end_n);
				string str_desc = text_post.text;
				
				// Each language sends its own title and appended text; any other lang value shares
				// nothing.
				if (lang=="Eng") { VK (GooglePlayAddress, "The Wealth Test", str_desc + "\nPass through the Android application: https://play.google.com/store/apps/details?id=com.WelreRix.TestOnWealth\nVK Group - https://vk.com/examplegroup"); }
				else if (lang=="Rus") { VK (GooglePlayAddress, "Тест на богатство", str_desc + "\nТест пройден через приложение Android: https://play.google.com/store/apps/details?id=com.WelreRix.TestOnWealth\nГруппа в VK - https://vk.com/examplegroup"); }
				else if (lang=="Esp") { VK (GooglePlayAddress, "Test sobre la riqueza", str_desc + "\nPasar a través de la aplicación para Android: https://play.google.com/store/apps/details?id=com.WelreRix.TestOnWealth\nVK - https://vk.com/examplegroup"); }
			}
			else if (name=="Button_FB") { 
				//Reading text of post from file
				TextAsset text_post;
				text_post = (TextAsset)Resources.Load("Texts/" + lang + "/postsoc" + end_n);
				string str_desc = text_post.text;
				
				// Passes the store page as the link, with a title, caption and the ending text
				// plus an appended line.
				if (lang=="Eng") { Facebook (GooglePlayAddress, string.Empty, "The Wealth Test", "The Wealth Test completed!", str_desc + "\nPass through the Android application: https://play.google.com/store/apps/details?id=com.WelreRix.TestOnWealth", "https://www.facebook.com/"); }
				else if (lang=="Rus") { Facebook (GooglePlayAddress, string.Empty, "Тест на богатство", "Тест на богатство пройден!", str_desc + "\nТест пройден через приложение Android: https://play.google.com/store/apps/details?id=com.WelreRix.TestOnWealth", "https://www.facebook.com/"); }
				else if (lang=="Esp") { Facebook (GooglePlayAddress, string.Empty, "Test sobre la riqueza", "Pruebas realizadas en la riqueza!", str_desc + "\nPasar a través de la aplicación para Android: https://play.google.com/store/apps/details?id=com.WelreRix.TestOnWealth", "https://www.facebook.com/"); }
			}
			else if (name=="Button_TW") { 
				//Reading text of post from file
				TextAsset text_post;
				text_post = (TextAsset)Resources.Load("Texts/" + lang + "/postsoc" + end_n);
				string str_desc = text_post.text;
				
				// Ending text plus an appended line becomes the tweet text with an empty url; the
				// last two arguments fill the related and lang parameters.
				if (lang=="Eng") { Twitter (str_desc + "\nPass through the Android application: https://play.google.com/store/apps/details?id=com.WelreRix.TestOnWealth", string.Empty, "en", "en"); }
				else if (lang=="Rus") { Twitter (str_desc + "\nТест на богатство пройден через приложение Android: https://play.google.com/store/apps/details?id=com.WelreRix.TestOnWealth", string.Empty, "ru", "en"); }
				else if (lang=="Esp") { Twitter (str_desc + "\nPasar a través de la aplicación para Android: https://play.google.com/store/apps/details?id=com.WelreRix.TestOnWealth", string.Empty, "es", "en"); }
			}
			else if (name=="Button_All_tests") {
				// Opens the store's developer listing.
				Application.OpenURL("https://play.google.com/store/apps/developer?id=WelreRix");
			}
		}
	}
	
	/// <summary>
	/// English keeps the English title already shown; the other two languages swap it for their
	/// own. The language buttons are then hidden, the window takes its taller begin layout and the
	/// intro text is loaded.
	/// </summary>
	private void LoadBegin(string lang) {
		if (lang=="Eng") { 
			but_begin_eng.gameObject.SetActive(true); 
		}
		else if(lang=="Rus") { 
			title_eng.gameObject.SetActive(false);
			title_rus.gameObject.SetActive(true);
			but_begin_rus.gameObject.SetActive(true);
		}
		else if(lang=="Esp") {
			title_eng.gameObject.SetActive(false);
			title_esp.gameObject.SetActive(true);
			but_begin_esp.gameObject.SetActive(true);
		}
		but_eng.gameObject.SetActive(false);
		but_rus.gameObject.SetActive(false);
		but_esp.gameObject.SetActive(false);
		window.SetActive(true);
		
		ChangeWindow("begin", lang);
		
		qobj.textFile = Resources.Load("Texts/" + lang + "/begin") as TextAsset;
	}
	
	/// <summary>
	/// Starts or restarts a run: hides the share buttons, swaps the Begin button for the four
	/// answer buttons of the language's set, resets the counters and score, shrinks the window to
	/// the question layout and loads question 1.
	/// </summary>
	private void LoadNewTest(string lang) {
		but_fb.gameObject.SetActive(false);
		but_tw.gameObject.SetActive(false);
		but_vk.gameObject.SetActive(false);
		
		if (lang=="Eng") { 
			but_begin_eng.gameObject.SetActive(false); 
			eng_a.gameObject.SetActive(true);
			eng_b.gameObject.SetActive(true);
			eng_c.gameObject.SetActive(true);
			eng_d.gameObject.SetActive(true);			
		}
		else if(lang=="Rus") { 
			but_begin_rus.gameObject.SetActive(false);
			rus_a.gameObject.SetActive(true);
			rus_b.gameObject.SetActive(true);
			rus_c.gameObject.SetActive(true);
			rus_d.gameObject.SetActive(true);
		}
		else if(lang=="Esp") {
			but_begin_esp.gameObject.SetActive(false);
			eng_a.gameObject.SetActive(true);
			eng_b.gameObject.SetActive(true);
			eng_c.gameObject.SetActive(true);
			eng_d.gameObject.SetActive(true);
		}	
		
		//Reset qnum
		qnum = 1;
		// Must equal the 44 rows of mas_res and the number of q text files, or reading mas_res
		// goes out of range or a question is skipped.
		qnum_max = 44; //!!!! Ставим количество вопросов
		score = 0;
		
		ChangeWindow("reset", lang);
		
		LoadQuestion(qnum, lang);
	}
	
	/// <summary>
	/// Hands the text sprite the asset Texts/&lt;lang&gt;/q&lt;qnum&gt;.
	/// </summary>
	private void LoadQuestion(int qnum, string lang) {
		qobj.textFile = Resources.Load("Texts/" + lang + "/q" + qnum) as TextAsset;
	}
	
	/// <summary>
	/// Shows the share buttons, picks the ending, replaces the answer buttons with the language's
	/// Again button and loads the ending text in the taller layout.
	/// </summary>
	private void EndTest(int score, string lang) {
		but_fb.gameObject.SetActive(true);
		but_tw.gameObject.SetActive(true);
		but_vk.gameObject.SetActive(true);
		
		//End choose
		if (score <= 100) { end_n = 1; }
		else if (score > 100 && score < 173) { end_n = 2; }
		else if (score >= 173) { end_n = 3; }
		
		if (lang=="Eng") { 
			eng_a.gameObject.SetActive(false);
			eng_b.gameObject.SetActive(false);
			eng_c.gameObject.SetActive(false);
			eng_d.gameObject.SetActive(false);
			but_again_eng.gameObject.SetActive(true);
		}
		else if(lang=="Rus") { 
			rus_a.gameObject.SetActive(false);
			rus_b.gameObject.SetActive(false);
			rus_c.gameObject.SetActive(false);
			rus_d.gameObject.SetActive(false);
			but_again_rus.gameObject.SetActive(true);
		}
		else if(lang=="Esp") {
			eng_a.gameObject.SetActive(false);
			eng_b.gameObject.SetActive(false);
			eng_c.gameObject.SetActive(false);
			eng_d.gameObject.SetActive(false);
			but_again_esp.gameObject.SetActive(true);
		}
		
		ChangeWindow("begin", lang);
		
		qobj.textFile = Resources.Load("Texts/" + lang + "/end" + end_n) as TextAsset;
	}
	
	/// <summary>
	/// Keeps the window's width and x position. "reset" sets height 650 at y 0 for questions,
	/// "begin" sets height 800 at y -50 for the intro and ending screens, and any other mode
	/// changes nothing.
	/// </summary>
	private void ChangeWindow(string mode, string lang) {
		if (mode=="reset") {
			window_in.size = new Vector2(window_in.size.x,650);
			window_in.position = new Vector2(window_in.position.x,0);
		}
		else if (mode=="begin") {
			window_in.size = new Vector2(window_in.size.x,800);
			window_in.position = new Vector2(window_in.position.x,-50);
		}
	}
		
	/// <summary>
	/// Each argument is URL-escaped so spaces, line breaks and Cyrillic text survive the query
	/// string.
	/// </summary>
	private void VK(string AppLink, string Title, string Description) {
			Application.OpenURL(VKAddress + "?url=" + WWW.EscapeURL(AppLink) + "&title=" + WWW.EscapeURL(Title) + "&description=" + WWW.EscapeURL(Description));
    }
	
	/// <summary>
	/// Builds the feed dialog query from the app id, name, caption, description and link, and sends
	/// the redirect back to the Facebook home page.
	/// </summary>
	private void Facebook(string link, string pictureLink, string name, string caption, string description, string redirectUri) {
        Application.OpenURL(FBAddress + "?app_id=" + FBAppId + "&ref=site&display=page&name=" + WWW.EscapeURL(name) + "&caption=" + WWW.EscapeURL(caption) + "&description=" + WWW.EscapeURL(description) + "&link=" + WWW.EscapeURL(link) + "&redirect_uri=https://www.facebook.com");
    }
	
	/// <summary>
	/// Opens the tweet intent with text, url, related and lang each URL-escaped.
	/// </summary>
	private void Twitter(string text, string url, string related, string lang = "en")
	{
			Application.OpenURL(AddressTwitter + "?text=" + WWW.EscapeURL(text) + "&url=" + WWW.EscapeURL(url) + "&related=" + WWW.EscapeURL(related) + "&lang=" + WWW.EscapeURL(lang));
    }
	
	// indx from 1 to 44
	private void FillMatrixResults() {
		// One row per question, 44 rows of four; row i-1 gives the points for answers a to d of
		// question i, each from 1 to 4.
		mas_res = new int[,] { 
			{ 3, 2, 4, 1 }, { 3, 2, 4, 1 }, { 3, 1, 2, 4 }, { 1, 2, 4, 1 }, 
			{ 4, 1, 3, 3 }, { 1, 4, 3, 2 }, { 1, 2, 4, 1 }, { 1, 1, 4, 1 },
			{ 1, 1, 3, 4 }, { 4, 3, 1, 1 }, { 1, 4, 1, 1 }, { 4, 1, 1, 1 },
			{ 1, 4, 1, 1 }, { 4, 2, 1, 3 }, { 1, 4, 3, 1 }, { 2, 1, 4, 1 },
			{ 1, 4, 1, 1 }, { 1, 4, 2, 1 }, { 4, 1, 3, 1 }, { 1, 4, 2, 1 },
			{ 1, 1, 4, 1 }, { 1, 4, 4, 1 }, { 1, 1, 4, 1 }, { 4, 2, 1, 1 },
			{ 1, 1, 2, 4 }, { 4, 1, 1, 1 }, { 1, 1, 4, 1 }, { 4, 1, 1, 4 },
			{ 2, 2, 2, 4 }, { 2, 3, 4, 1 }, { 4, 1, 2, 1 }, { 4, 1, 1, 3 },
			{ 4, 2, 3, 1 }, { 1, 1, 4, 1 }, { 2, 4, 1, 1 }, { 1, 1, 4, 1 },
			{ 1, 1, 4, 1 }, { 1, 1, 4, 1 }, { 1, 4, 1, 3 }, { 4, 1, 1, 1 },
			{ 4, 1, 1, 1 }, { 1, 4, 1, 1 }, { 1, 1, 4, 1 }, { 4, 3, 2, 1 }
		};
	}
	
	//AdMob Banner (Android plugin)
	//Post
    public string bannerKey = "YOUR_ADMOB_BANNER_UNIT_ID";
    
	//Interstitial
	public string interstitialKey = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";    
	
	/// <summary>
	/// Resets the highlight on all eight answer buttons of both sets, whichever set is visible.
	/// </summary>
	private void setNormalButtons() {
		rus_a.gameObject.SendMessage("setNormal"); rus_b.gameObject.SendMessage("setNormal"); rus_c.gameObject.SendMessage("setNormal"); rus_d.gameObject.SendMessage("setNormal");
		eng_a.gameObject.SendMessage("setNormal"); eng_b.gameObject.SendMessage("setNormal"); eng_c.gameObject.SendMessage("setNormal"); eng_d.gameObject.SendMessage("setNormal");
	}
	
	/// <summary>
	/// Ad unit id that reclam passes when requesting an interstitial.
	/// </summary>
	public string InterstitialAdunitID = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";
	
	private void reclam() {
		// Called right after a selecting click, so currentAnswer is 1 to 4 here. Example: on
		// questions 5, 10 up to 40 each selecting click requests an interstitial, while confirming
		// clicks never call this.
		if (qnum % 5 == 0&&currentAnswer>0) {
			AdMobUnityPlugin.StartInterstitial(this.InterstitialAdunitID);
			print(currentAnswer);
			}
	}
}
