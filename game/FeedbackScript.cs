/*
 * Runs a feedback screen drawn with immediate-mode GUI: the user types an email address and a
 * message, picks a subject from a three-entry dropdown and submits, which posts the text to a
 * remote endpoint and shows the reply in a modal note. Start finds the localisation component,
 * then builds styles, textures and layout rects, then picks fonts and sizes from the screen width,
 * and each step reads what the one before it set. OnGUI draws the background, then the password
 * dialog or the note window, and draws the form only when neither is up. Some exact message texts
 * are handled in SubmitFeedBack instead of being sent: they open the password dialog, switch to
 * another component on the same GameObject, or set a static ad flag.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Text.RegularExpressions;

public  class FeedbackScript : MonoBehaviour {
	
	/// <summary>
	/// These fonts stay null until checkResolution loads them. OnGUI and feedback_gui copy them
	/// into the skin's custom styles on every pass.
	/// </summary>
	private Font myFont1;
	private Font myFont2;
	private Font myFont3;
	private Font btnFont;
	private Font Appfont;
	private Texture Email;
	/// <summary>
	/// Subject text posted as the "sub" form field. feedback_gui refreshes it on every pass from
	/// the dropdown header content.
	/// </summary>
	private string DropDown_sub;
	/// <summary>
	/// Texture shown in the note window instead of message when localisationvalue is 15. It is set
	/// only for that setting, always next to an assignment of message.
	/// </summary>
	private Texture messagetext;
	/// <summary>
	/// While true, OnGUI draws the password dialog and does not draw the form. The "123" message
	/// code sets it, and the dialog's OK and Cancel buttons clear it.
	/// </summary>
	private bool ispassPromp = false;
	/// <summary>
	/// Whether the dropdown list is open. List flips it on a click on the header and again once a
	/// new entry is picked.
	/// </summary>
	private bool showList = false;
	/// <summary>
	/// Passed to List, which only changes its own parameter copy of it.
	/// </summary>
	private static int listEntry = 2;
	/// <summary>
	/// Index into listColours of the current subject. It is static, so it survives reloading the
	/// scene, which is why the exit buttons and the server replies set it back to 0.
	/// </summary>
	private static int listEntrySelected = 0;
	/// <summary>
	/// Last committed dropdown index. List closes the list only when the grid selection differs
	/// from it.
	/// </summary>
	private static int defaultEntryNumber = 0;
	/// <summary>
	/// Drawn behind the open dropdown list. It is loaded from the same resource as TextBox.
	/// </summary>
	public Texture img;
	private GUIContent Feedbackcontent;
	/// <summary>
	/// Static styles shared by every instance and rebuilt by initializefeedbackrect on each Start.
	/// boxStyle backs the note window and the password box, and buttonStyle backs their buttons.
	/// </summary>
	private static GUIStyle boxStyle;
	private Texture2D boxTexture;
	private static GUIStyle buttonStyle;
	private Texture2D buttonTexture;
	private GUIStyle TextfieldStyle;
	private Texture2D TextfieldTexture;
	/// <summary>
	/// Scratch value reused by the pixel fill loops in initializefeedbackrect.
	/// </summary>
	private Color color;
	private Color customcolor;
    public Texture prompt;
    public Texture email;
    public Texture TextBox;
    public Texture cancel;
	/// <summary>
	/// The shown code reads these two textures only for their pixel sizes. The buttons themselves
	/// are drawn through skin styles.
	/// </summary>
	private Texture submitbutton;
    private Texture cancelbutton;
    private Rect promptrect;
    private Rect emailrect;
    private Rect textboxrect;
    private Rect cancelrect;
    private Rect submitrect;
    private Rect suggestrect;
    private Rect cancellabel;
    private Rect submitlabel;
    private Rect giveurfeedbacklabel;
    private Rect emaillabel;
	public GUISkin feedbackskin;
	/// <summary>
	/// Email text, at most 35 characters. feedback_gui strips it on every pass down to letters,
	/// digits, space and @ . _ -.
	/// </summary>
	private string FeedbackEmail=string.Empty;
    private string FeedbackMsg = string.Empty;
	private string PassText =string.Empty;
    private bool fb;
    /// <summary>
    /// Note text. Any non-empty value opens the note window and hides the form, and MyWindow2's OK
    /// button empties it again.
    /// </summary>
    private string message=string.Empty;
    /// <summary>
    /// Loaded from Resources in Start and drawn over the full screen before anything else on each
    /// pass.
    /// </summary>
    private Texture txt_Background;
    public Texture poweredBy;
    private Texture close;
    /// <summary>
    /// Localisation component found on the object named "Camera". It supplies the translated
    /// strings and textures used here.
    /// </summary>
    private LocalisationScript1 local;
    /// <summary>
    /// Style for dropdown entries in the default language branch: 8 px padding on each side, grey
    /// centred text, with the size set by checkResolution.
    /// </summary>
    private GUIStyle generalListStyle = new GUIStyle();
    /// <summary>
    /// Fixed hash passed to GUIUtility.GetControlID, so the dropdown gets its own control ID in the
    /// same slot on every pass.
    /// </summary>
    private int dropdownListHash = "DropdownList".GetHashCode();
    /// <summary>
    /// The three subject entries. Their text is chosen by localisationvalue in
    /// initializefeedbackrect.
    /// </summary>
    private GUIContent[] listColours = new GUIContent[3];
    /// <summary>
    /// Reference layout of 480 by 800. Every rect multiplies a reference coordinate by Screen.width
    /// / sw or Screen.height / sh, so the layout stretches to the real screen.
    /// </summary>
    private float sw = 480f;
    private float sh = 800f;
    /// <summary>
    /// Submit guard: 1 while a feedback request is in flight, otherwise 0. feedback_gui calls
    /// SubmitFeedBack only when it is 0, so repeated taps do not post twice.
    /// </summary>
    private int count_feedback=0;
    /// <summary>
    /// Read only in OnGUI, where the form is drawn while it is true. The shown code never sets it
    /// to false.
    /// </summary>
    private bool isfeedback = true;
	
	// Use this for initialization
	void Start () {
        // GameObject.Find returns null when no object is named "Camera", and GetComponent on that
        // null throws. The scene must contain that object with a LocalisationScript1.
        local =GameObject.Find("Camera").GetComponent<LocalisationScript1>();
        txt_Background = Resources.Load("background") as Texture;
        // Must run after local is set, because it reads localised strings for the dropdown. It
        // must also run before checkResolution, which writes font sizes into the skin and the
        // styles created here.
        initializefeedbackrect();
        // Screen.width is read only here, at Start, so the font band chosen does not change while
        // the screen stays open.
        checkResolution();

    }
	
	// Update is called once per frame
    void Update()
    {
        // On Android the hardware back key arrives as KeyCode.Escape, so Back leaves the screen
        // the same way the cancel and close buttons do.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("about_com");
        }
    }

	void OnGUI () 
	{
        // Drawn first on each pass, so every later control appears on top of it.
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), txt_Background);	

        // Drawn before the note window, so when both are up the note lies over the dialog.
        if (ispassPromp)
            Showpassworddialog();

        if (message != string.Empty)
        {
            GUI.skin = feedbackskin;
            // The font is set on every pass because the skin style is shared. myFont1 is already
            // loaded by then, since Start runs before the first OnGUI.
            feedbackskin.customStyles[15].font = myFont1;
            buttonStyle.font = myFont1;
            // Window ID 0, placed at reference (100, 300) and sized 300 by 200; MyWindow2 fills
            // it. On a 960x1600 screen it sits at (200, 600) and measures 600 by 400.
            GUI.Window(0, new Rect(Screen.width * 100f / sw, Screen.height * 300f / sh, Screen.width * 300f / sw, Screen.height * 200f / sh), MyWindow2, "Note", boxStyle);
            GUI.skin = null;
        }

        // Returning here keeps the form from being drawn or taking input while a modal is up.
        if (message != string.Empty || ispassPromp)
            return;

        if (isfeedback)
        {
            feedback_gui();
        }

    }
    public void initializefeedbackrect()
    {
        // Builds in-memory textures, fills their pixels in loops, and uploads them with Apply.
        boxStyle = new GUIStyle();
        boxTexture = new Texture2D(400, 400);
        buttonStyle = new GUIStyle();
        buttonTexture = new Texture2D(200, 200);

        buttonStyle.alignment = TextAnchor.MiddleCenter;
        // Only pixels from 2 to size-3 are written, leaving a 2-pixel frame untouched and painting
        // the interior black.
        for (int y = 2; y < boxTexture.height - 2; y++)
        {
            for (int x = 2; x < boxTexture.width - 2; x++)
            {
                color = new Color(0, 0, 0);
                boxTexture.SetPixel(x, y, color);
            }
        }
        // Apply uploads the SetPixel changes. Without it the texture draws with its initial
        // content.
        boxTexture.Apply();
        boxStyle.normal.background = boxTexture;
        // Writes every pixel, so the whole button background is one flat white.
        for (int y = 0; y < buttonTexture.height; y++)
        {
            for (int x = 0; x < buttonTexture.width; x++)
            {
                color = new Color(255, 255, 255);
                buttonTexture.SetPixel(x, y, color);
            }
        }
        buttonTexture.Apply();

        buttonStyle.normal.textColor = Color.black;
        buttonStyle.normal.background = buttonTexture;


        // Text field style used by the password dialog, with the same white fill and black text.
        TextfieldStyle = new GUIStyle();
        TextfieldTexture = new Texture2D(200, 200);
        for (int y = 0; y < TextfieldTexture.height; y++)
        {
            for (int x = 0; x < TextfieldTexture.width; x++)
            {
                color = new Color(255, 255, 255);
                TextfieldTexture.SetPixel(x, y, color);
            }
        }
        TextfieldTexture.Apply();
        TextfieldStyle.normal.textColor = Color.black;
        TextfieldStyle.normal.background = TextfieldTexture;

        // Resources.Load returns null for a path it cannot find. The rects below read the width
        // and height of prompt, email, TextBox and both buttons, so those assets must load.
        feedbackskin = Resources.Load("Engine/customskin") as GUISkin;
        submitbutton = Resources.Load("Engine/Feedback/submit") as Texture;
        cancelbutton = Resources.Load("Engine/Feedback/cancel") as Texture;
        prompt = Resources.Load("Engine/Feedback/Prompt") as Texture;
        email = Resources.Load("Engine/Feedback/Textbox_1") as Texture;
        TextBox = Resources.Load("Engine/Feedback/Textbox_2") as Texture;
        img = Resources.Load("Engine/Feedback/Textbox_2") as Texture;
        // Rect sizes come from each texture's own pixel size, scaled from the reference layout;
        // the prompt height gets an extra factor of 1.15. A 200-px-wide texture on a 720-wide
        // screen draws 200 * 720 / 480 = 300 px wide.
        promptrect = new Rect(Screen.width * 20.5f / sw,
                                Screen.height * 91.8f / sh,
                                Screen.width * prompt.width / sw,
                                Screen.height * prompt.height*1.15f/ sh);

        emailrect = new Rect(Screen.width * 71.5f / sw,
                                Screen.height * 225f / sh,
                                Screen.width * email.width / sw,
                                Screen.height * email.height / sh);


        textboxrect = new Rect(Screen.width * 71.5f / sw,
                                Screen.height * 365f / sh,
                                Screen.width * TextBox.width / sw,
                                Screen.height * TextBox.height / sh);
        // Cancel sits at reference x 250 and submit at x 65, both at y 570.
        cancelrect = new Rect(Screen.width * 250f / sw,
                                Screen.height * 570f / sh,
                                Screen.width * cancelbutton.width / sw,
                                Screen.height * cancelbutton.height / sh);
        submitrect = new Rect(Screen.width * 65f / sw,
                                Screen.height * 570f / sh,
                                Screen.width * submitbutton.width / sw,
                                Screen.height * submitbutton.height / sh);
        // Dropdown header, placed between the email box (y 225) and the message box (y 365) at y
        // 295. It borrows the email texture's size.
        suggestrect = new Rect(Screen.width * 71.5f / sw,
                                Screen.height * 295f / sh,
                                Screen.width * email.width / sw,
                                Screen.height *email.height / sh);

        Email = Resources.Load("Engine/Feedback/E-mail") as Texture;
        poweredBy = Resources.Load("Engine/Prompts/power-by") as Texture;
        // The close texture is used only for its height, which sets the square close button in
        // feedback_gui.
        close = Resources.Load("Engine/Prompts/close") as Texture;
        // Default text for the three entries. Preference values 15 and 10 replace it with the
        // hindi and thai members, and at most one of those two checks can match.
        listColours[0] = new GUIContent(local.feedbacksuggestfeature);
                    listColours[1] = new GUIContent(local.feedbackreportproblem);
                    listColours[2] = new GUIContent(local.feedbackpostenquiry);
                    if (PlayerPrefs.GetInt("localisationvalue") == 15)
                    {
                        listColours[0] = new GUIContent(local.feedbacksuggestfeaturehindi);
                        listColours[1] = new GUIContent(local.feedbackreportproblemhindi);
                        listColours[2] = new GUIContent(local.feedbackpostenquiryhindi);
                    }

                    if (PlayerPrefs.GetInt("localisationvalue") == 10)
                    {
                        listColours[0] = new GUIContent(local.feedbacksuggestfeaturethai);
                        listColours[1] = new GUIContent(local.feedbackreportproblemthai);
                        listColours[2] = new GUIContent(local.feedbackpostenquirythai);
                    }

                    // 74 / 255 is about 0.29 per channel, giving the dark grey used for list entry
                    // text.
                    customcolor = new Color(74f/ 255.0f, 74f/ 255.0f, 74f/ 255.0f, 1f);
        // This chained assignment sets all four paddings to 8.
        generalListStyle.padding.left
            =
            generalListStyle.padding.right
            =
            generalListStyle.padding.top
            =
            generalListStyle.padding.bottom
            =
            8;
        generalListStyle.normal.textColor = customcolor;
        generalListStyle.alignment = TextAnchor.MiddleCenter;
        generalListStyle.font = myFont2;

	}


    /// <summary>
    /// Handles the dropdown's clicks and draws the open list as a one-column SelectionGrid below
    /// the header, which writes the pick into the static listEntrySelected. The header itself is
    /// not drawn here: the method sets Feedbackcontent, and the caller draws it as a button over
    /// the same rect right afterwards.
    /// </summary>
    void List(Rect position, bool expandList, int listEntry, GUIContent defaultListEntry, GUIContent[] listToUse, GUIStyle buttonStyle, GUIStyle boxStyle, GUIStyle listStyle)
    {
        // Make a ControlID for the ListBox so it gets its own focus ID
        int controlID = GUIUtility.GetControlID(dropdownListHash, FocusType.Passive);

        // A mouse-down inside the header takes hot control and flips showList. The caller passed
        // showList by value, so the new state shows on the next pass.
        if (Event.current.GetTypeForControl(controlID) == EventType.MouseDown
        && position.Contains(Event.current.mousePosition))
        {
            // This will be the control that has the focus.
            GUIUtility.hotControl = controlID;
            showList = !showList;

        }
        // A mouse-down anywhere else also takes hot control, but leaves showList as it is.
        if (Event.current.GetTypeForControl(controlID) == EventType.MouseDown
        && !position.Contains(Event.current.mousePosition))
        {
            GUIUtility.hotControl = controlID;
        }

        // The caller passes the entry at listEntrySelected as it was before this call, so a new
        // pick appears in the header from the next pass.
        Feedbackcontent = defaultListEntry;
        if (expandList)
        {
            // The list box starts 27 unscaled pixels below the header top and measures 340 by 220
            // reference units; on a 720x1280 screen that is 510 by 352.
            Rect listRect = new Rect(position.x, position.y + 27f, Screen.width*340 / sw, Screen.height * 220 / sh);
            GUI.DrawTexture(listRect, img);
            // Returns the clicked index, or the previous index when nothing was clicked.
            listEntrySelected = GUI.SelectionGrid(listRect, listEntrySelected, listToUse, 1, listStyle);
            // This changes only the parameter, which hides the static field of the same name.
            listEntry = listEntrySelected;
            // The list closes once the selection differs from the last committed one and the
            // pointer is off the header. For example, with 0 committed, a tap on entry 2 in the
            // list gives 2 != 0 with the pointer outside the header, so showList turns false and 2
            // is committed. Tapping the entry that is already committed leaves the list open.
            if (listEntrySelected != defaultEntryNumber &&
                !position.Contains(Event.current.mousePosition))
            {
                GUIUtility.hotControl = controlID;
                showList = !showList;
                defaultEntryNumber = listEntrySelected;
            }
        }
    }

    public static bool IsValidEmail(string strId)
    {
        return Regex.IsMatch(strId, @"^(?(\"")(\"".+?\""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$");
    }
    
    /// <summary>
    /// Decides what a submit does from the two fields. A non-empty email must pass IsValidEmail;
    /// then the message is matched against a fixed set of exact codes or sent. An empty email still
    /// honours the same codes but never sends ordinary feedback. Each other outcome sets message so
    /// the note opens, and sets messagetext as well for setting 15.
    /// </summary>
    void SubmitFeedBack()
    {
    
        if (FeedbackEmail != string.Empty)
        {
            bool Match= IsValidEmail(FeedbackEmail); 
            if (Match&&FeedbackMsg.Length>=0)
            {
                if (FeedbackMsg != string.Empty)
                {
                    // These comparisons are exact and case-sensitive, with no trimming. "123"
                    // opens the password dialog instead of sending anything.
                    if (FeedbackMsg.ToString().Equals("123"))
                    {
                        ispassPromp = true;
                    }
                    else if (FeedbackMsg.ToString().Equals("*#15#*"))
                    {
                        // Disabling this component stops its OnGUI, and the named component on the
                        // same GameObject is enabled in its place. If that component is absent,
                        // GetComponent yields null and the enabled assignment throws.
                        FeedbackScript script1 = (FeedbackScript)GetComponent("FeedbackScript");
                        script1.enabled = false;
                        MasterLinkData script2 = (MasterLinkData)GetComponent("MasterLinkData");
                        script2.enabled = true;
                    }

                    else if (FeedbackMsg.ToString().Equals("*#10#*"))
                    {
                        FeedbackScript script1 = (FeedbackScript)GetComponent("FeedbackScript");
                        script1.enabled = false;
                        ShowShareAndFlurryId script2 = (ShowShareAndFlurryId)GetComponent("ShowShareAndFlurryId");
                        script2.enabled = true;
                    }

                    else if (FeedbackMsg.ToString().Equals("*#20#*"))
                    {
                        FeedbackScript script1 = (FeedbackScript)GetComponent("FeedbackScript");
                        script1.enabled = false;
                        ShowFlurryLogEvent script2 = (ShowFlurryLogEvent)GetComponent("ShowFlurryLogEvent");
                        script2.enabled = true;
                    }

                    else if (FeedbackMsg.ToString().Equals("*#25#*"))
                    {
                        FeedbackScript script1 = (FeedbackScript)GetComponent("FeedbackScript");
                        script1.enabled = false;
                        AllEngineLink script2 = (AllEngineLink)GetComponent("AllEngineLink");
                        script2.enabled = true;
                    }
                    //Onair & Deactivate
                    else if (FeedbackMsg.ToString().Equals("aa98##"))
                    {
                        // Sets a static string on ServerAds and empties both fields, so the code
                        // does not stay in the form. No request is sent.
                        ServerAds.ACTIVE_CODE = "ACTIVE";
                        clearField();
                    }
                    else if (FeedbackMsg.ToString().Equals("dd98##"))
                    {
                        ServerAds.ACTIVE_CODE = "DEACTIVE";
                        clearField();
                    }
                    else
                    {
                        // Marks a request as in flight before starting it. WaitFor_getResponse
                        // resets it when the reply or the error arrives.
                        count_feedback = 1;
                        sendFeedback();
                    }
                }
                else
                {
                    // A valid email with an empty message asks the user to write something.
                    // message is set in every case, because its non-empty value is what opens the
                    // note.
                    if (PlayerPrefs.GetInt("localisationvalue") == 15)
                    {
                        messagetext = local.feedback_writeyourfeedbackhindi;
                    }
                    message = local.feedback_writeyourfeedback;
                    
                }
            }
            else
            {
                // This path is reached when the email fails the pattern.
                if (PlayerPrefs.GetInt("localisationvalue") == 15)
                {
                    messagetext = local.feedback_validemailidhindi;
                }
                message = local.feedback_validemailid;
               
            }
        }
        else
        {
            // With no email the same codes are checked, so they work without filling in the email
            // field.
            if (FeedbackMsg.ToString().Equals("123"))
            {
                ispassPromp = true;
            }
            else if (FeedbackMsg.ToString().Equals("*#15#*"))
            {
                FeedbackScript script1 = (FeedbackScript)GetComponent("FeedbackScript");
                script1.enabled = false;
                MasterLinkData script2 = (MasterLinkData)GetComponent("MasterLinkData");
                script2.enabled = true;
            }

            else if (FeedbackMsg.ToString().Equals("*#10#*"))
            {
                FeedbackScript script1 = (FeedbackScript)GetComponent("FeedbackScript");
                script1.enabled = false;
                ShowShareAndFlurryId script2 = (ShowShareAndFlurryId)GetComponent("ShowShareAndFlurryId");
                script2.enabled = true;
            }

            else if (FeedbackMsg.ToString().Equals("*#20#*"))
            {
                FeedbackScript script1 = (FeedbackScript)GetComponent("FeedbackScript");
                script1.enabled = false;
                ShowFlurryLogEvent script2 = (ShowFlurryLogEvent)GetComponent("ShowFlurryLogEvent");
                script2.enabled = true;
            }

            else if (FeedbackMsg.ToString().Equals("*#25#*"))
            {
                FeedbackScript script1 = (FeedbackScript)GetComponent("FeedbackScript");
                script1.enabled = false;
                AllEngineLink script2 = (AllEngineLink)GetComponent("AllEngineLink");
                script2.enabled = true;
            }
            else if (FeedbackMsg.ToString().Equals("aa98##"))
            {
                ServerAds.ACTIVE_CODE = "ACTIVE";
                clearField();
            }
            else if (FeedbackMsg.ToString().Equals("dd98##"))
            {
                ServerAds.ACTIVE_CODE = "DEACTIVE";
                clearField();
            }
            else if (PlayerPrefs.GetInt("localisationvalue") == 0)
            {
                // Setting 0 shows a literal English prompt instead of a localised string.
                message = "please enter email id.";
            }
            else
            {
                // Every other setting shows the invalid-email text, so an empty email is reported
                // the same way as a malformed one.
                if (PlayerPrefs.GetInt("localisationvalue") == 15)
                {
                    messagetext = local.feedback_validemailidhindi;
                }
                message = local.feedback_validemailid;
            }
        }
  }
    /// <summary>
    /// Empties both inputs. The dropdown choice and any open note are left as they are.
    /// </summary>
    public void clearField()
    {
        FeedbackEmail = string.Empty;
        FeedbackMsg = string.Empty;
    }
  public void sendFeedback()
  {
		// Passing a WWWForm makes the request a POST. The body carries the message, app name, OS,
		// phone model, a fixed country value, app version and the dropdown subject.
		WWWForm form = new WWWForm();
		form.AddField("Desc",FeedbackMsg); 
        form.AddField("appname",JalvonixEngineData.ApplicationName);
	    form.AddField("os",JalvonixEngineData.OSVersion);
		form.AddField("pmodel",JalvonixEngineData.PhoneModel);
		form.AddField("cname","India");
		form.AddField("vn",JalvonixEngineData.AppVersionNo);
        form.AddField("sub", DropDown_sub);
		
      // The device identifiers and the escaped email go in the query string instead. EscapeURL
      // keeps characters such as @ from breaking the query.
      WWW www = new WWW("https://feedback.example/engine/android/WriteFeedBack.php?"+"duc="+JalvonixEngineData.DUC+"&offset="+JalvonixEngineData.Offset+"&email="+WWW.EscapeURL(FeedbackEmail)+string.Empty, form);
      // The coroutine waits for the reply without blocking OnGUI, and count_feedback stays 1 until
      // it finishes.
      StartCoroutine(WaitFor_getResponse(www));
	 
  }
  
  public IEnumerator WaitFor_getResponse(WWW www)
  {
        // Yielding a WWW resumes the coroutine once the download finishes or fails.
        yield return www;
        if (www.error == null)
        {
            // Only the exact bodies "1" and "0" are recognised. Any other body opens no note, but
            // the guard below is still reset, so the user can submit again.
            if (www.text == "1")
            {
                if (PlayerPrefs.GetInt("localisationvalue") == 15)
                {
                    messagetext = local.feedback_recievedhindi;
                }
                // MyWindow2 compares message with this exact string to decide whether OK leaves
                // the screen.
                message = local.feedback_recieved;
                listEntrySelected = 0;
            }
            else if (www.text == "0")
            {
                if (PlayerPrefs.GetInt("localisationvalue") == 15)
                {
                    messagetext = local.feedback_pleasetryaftersometimehindi;
                }
                message = local.feedback_pleasetryaftersometime;
                listEntrySelected = 0;
            }
        }
        else
        {
            // A network or HTTP error shows the same retry text as a "0" reply.
            if (PlayerPrefs.GetInt("localisationvalue") == 15)
            {
                messagetext = local.feedback_pleasetryaftersometimehindi;
            }
                
            message = local.feedback_pleasetryaftersometime;
                listEntrySelected = 0;
            }
        // Runs on every path, which lets the submit button work again.
        count_feedback = 0;
    
    
  }
   /// <summary>
   /// Checks the password typed in the dialog. An empty password shows the wrong-password note
   /// without a request. Otherwise a GET with the escaped password starts, and waitPassResponse
   /// reads the reply.
   /// </summary>
   public  void ConfigTesting()
    {
        if (PassText != string.Empty)
        {
		    WWW www = new WWW("https://feedback.example/engine/android/TestPwd.php?"+"pwd="+WWW.EscapeURL(PassText)+string.Empty);
            StartCoroutine(waitPassResponse(www));
        }
        else
        {
            message =local.feedback_wrongpass ;
        }
    }
   public  IEnumerator waitPassResponse(WWW www)
    {
        yield return www;
        print("Passwordresponse is:"+www.text);
        if (www.error == null)
        {
            // A body of exactly "1" disables this component and enables TestingModule on the same
            // GameObject. Any other body counts as a wrong password.
            if (www.text == "1")
            {
                FeedbackScript script1 = (FeedbackScript)GetComponent("FeedbackScript");
                script1.enabled = false;
                TestingModule script2 = (TestingModule)GetComponent("TestingModule");
                script2.enabled = true;
            }
            else
            {
                message = local.feedback_wrongpass;
            }
        }
        else
        {

            // Transport errors show the retry text rather than the wrong-password text.
            if (PlayerPrefs.GetInt("localisationvalue") == 15)
            {
                messagetext = local.feedback_pleasetryaftersometimehindi;
            }
                
            message = local.feedback_pleasetryaftersometime;

        }
    }
    /// <summary>
    /// Draws the password prompt on each pass while ispassPromp is set, at reference (200, 100)
    /// with a size of 160 by 120, using the hand-built box, text field and button styles.
    /// </summary>
    public void Showpassworddialog()
    {
        GUI.Box(new Rect(Screen.width * 200f / sw, Screen.height * 100f / sh, Screen.width * 160f / sw, Screen.height * 120f / sh), string.Empty, boxStyle);
        GUI.Label(new Rect(Screen.width * 202f / sw, Screen.height * 102f / sh,Screen.width*100f/sw,Screen.height*30f/sh), "Enter password");
        GUI.Label(new Rect(Screen.width * 202f / sw, Screen.height * 135f / sh, Screen.width * 60f / sw, Screen.height * 30f / sh), "password");
        GUI.SetNextControlName("MyPassField");
        // Masks the input with '*' and caps it at 25 characters. PassText persists between passes
        // and is kept after OK.
        PassText = GUI.PasswordField(new Rect(Screen.width * 264f / sw, Screen.height * 125f / sh, Screen.width * 85f / sw, Screen.height * 40f / sh), PassText, '*', 25, TextfieldStyle);
        if (GUI.Button(new Rect(Screen.width * 202f / sw, Screen.height * 170 / sh, Screen.width * 60f / sw, Screen.height * 40f / sh), "OK", buttonStyle))
        {
            // Hides the dialog before the check, so the reply is shown without it, whether that
            // reply is a success or a note.
            ispassPromp = false;
            ConfigTesting();
        }
        // Cancel drops the typed password and hands focus to the email field.
        if (GUI.Button(new Rect(Screen.width * 270f / sw, Screen.height * 170 / sh, Screen.width * 80f / sw, Screen.height * 40f / sh), "Cancel", buttonStyle))
        {
            print("ispassPromp" + ispassPromp);
            ispassPromp = false;
            PassText = string.Empty;
            GUI.FocusControl("MyFeedbackField");
        }
        // Runs on every pass, after the buttons, so the password field holds keyboard focus while
        // the dialog is drawn, including on the pass where Cancel was pressed.
        GUI.FocusControl("MyPassField");

   }


    /// <summary>
    /// Window callback for the note. It shows messagetext as a texture for setting 15, and
    /// otherwise shows message as a label in custom style 15; its rects are relative to the window.
    /// </summary>
    public  void MyWindow2(int id)
    {

        if (PlayerPrefs.GetInt("localisationvalue") == 15)
        {
            GUI.DrawTexture(new Rect(Screen.width * 4f / sw, Screen.height * 24f / sh, Screen.width * 280f / sw, Screen.height * 120f / sh), messagetext);
        }
        else
        {
            GUI.Label(new Rect(Screen.width * 4f / sw, Screen.height * 24f / sh, Screen.width * 280f / sw, Screen.height * 120f / sh), message,feedbackskin.customStyles[15]);
        }
        // The next control, the OK button, is also given the name "MyPassField".
        GUI.SetNextControlName("MyPassField");
        if (GUI.Button(new Rect(Screen.width * 100f / sw, Screen.height * 150f / sh, Screen.width * 100f / sw, Screen.height * 38f / sh), "OK", buttonStyle))
        {
            // Only the success reply leaves the screen; other notes just close.
            if (message == local.feedback_recieved)
            {
                Application.LoadLevel("about_com");
            }
            // Emptying message closes the note on the next pass and lets OnGUI draw the form
            // again.
            message = string.Empty;
            
        }
    }
    /// <summary>
    /// Draws the form and handles its input: images, the cancel and submit buttons,
    /// language-dependent captions, the subject dropdown, both inputs, the powered-by mark, the app
    /// name, the heading and the close button. GUI.skin is the feedback skin while the controls are
    /// drawn and is reset to null before the labels that pass their own styles.
    /// </summary>
    private void feedback_gui()
    {
        GUI.DrawTexture(promptrect,prompt);
        GUI.DrawTexture(emailrect,email);
        GUI.DrawTexture(textboxrect,TextBox);

        // Custom style indices refer to entries in the loaded skin asset. Their fonts are
        // reassigned on each pass from the fields that checkResolution filled.
        GUI.skin = feedbackskin;
        feedbackskin.customStyles[19].font = myFont2;
        feedbackskin.customStyles[11].font = myFont3;
		feedbackskin.customStyles[23].font = Appfont;
        feedbackskin.customStyles[18].font = btnFont;
        feedbackskin.customStyles[20].font = btnFont;
        // The button has no text; its look comes from the skin style, and the caption is drawn
        // separately below.
        if (GUI.Button(cancelrect, string.Empty, feedbackskin.customStyles[29]))
        {
            Application.LoadLevel("about_com");
            listEntrySelected = 0;
            ispassPromp = false;
        }

        if (GUI.Button(submitrect, string.Empty, feedbackskin.customStyles[17]))
        {
            // Ignored while count_feedback is 1, that is, while a post is pending.
            if (count_feedback == 0)
                SubmitFeedBack();
        }
        // For setting 15 both captions are textures, and both rects take their size from the hindi
        // submit texture.
        if (PlayerPrefs.GetInt("localisationvalue") == 15)
        {
            GUI.DrawTexture(new Rect(Screen.width * 90f / sw, Screen.height * 590f / sh, Screen.width * local.feedbacksubmithindi.width / sw, Screen.height * local.feedbacksubmithindi.height / sh), local.feedbacksubmithindi);
            GUI.DrawTexture(new Rect(Screen.width * 275f / sw, Screen.height * 590f / sh, Screen.width * local.feedbacksubmithindi.width / sw, Screen.height * local.feedbacksubmithindi.height / sh), local.feedbackcancelhindi);
            // List runs before the header button, so it sees the mouse-down first and can toggle
            // the list. The string arguments become GUIStyle values looked up by name in the
            // current skin.
            List(suggestrect, showList, listEntry, new GUIContent(listColours[listEntrySelected]), listColours, "button", "box", "");
            GUI.Button(suggestrect, Feedbackcontent, feedbackskin.customStyles[19]);
            // The header text is the value that gets posted as the subject.
            DropDown_sub = Feedbackcontent.text;
        }
        else if (PlayerPrefs.GetInt("localisationvalue") == 10)
        {
            // For setting 10 the captions are text labels in style 18 at the submit and cancel
            // positions, both sized from the submit texture.
            GUI.Label(new Rect(Screen.width * 65f / sw, Screen.height * 570f / sh,
                                        Screen.width * submitbutton.width / sw,
                                        Screen.height * submitbutton.height / sh), local.feedbacksubmit, feedbackskin.customStyles[18]);
            GUI.Label(new Rect(Screen.width * 250f / sw, Screen.height * 570f / sh,
                                        Screen.width * submitbutton.width / sw,
                                        Screen.height * submitbutton.height / sh), local.feedbackcancel, feedbackskin.customStyles[18]);

            List(suggestrect, showList, listEntry, new GUIContent(listColours[listEntrySelected]), listColours, "button", "box", "");
            GUI.Button(suggestrect, Feedbackcontent, feedbackskin.customStyles[19]);
            DropDown_sub = Feedbackcontent.text;
        }
        else
        {
            GUI.Label(new Rect(Screen.width * 65f / sw, Screen.height * 570f / sh,
                                        Screen.width * submitbutton.width / sw,
                                        Screen.height * submitbutton.height / sh), local.feedbacksubmit, feedbackskin.customStyles[18]);
            GUI.Label(new Rect(Screen.width * 250f / sw, Screen.height * 570f / sh,
                                        Screen.width * submitbutton.width / sw,
                                        Screen.height * submitbutton.height / sh), local.feedbackcancel, feedbackskin.customStyles[18]);

            // This default branch copies only the entry text and styles the list entries with
            // generalListStyle.
            List(suggestrect, showList, listEntry, new GUIContent(listColours[listEntrySelected].text), listColours, "button", "box", generalListStyle);
            GUI.Button(suggestrect, Feedbackcontent, feedbackskin.customStyles[19]);
            DropDown_sub = Feedbackcontent.text;
        }
        // Names the next control, the email field, so the password dialog's Cancel can focus it.
        GUI.SetNextControlName("MyFeedbackField");

        // The email field accepts up to 35 characters.
        FeedbackEmail = GUI.TextField(new Rect(Screen.width * 75f / sw, Screen.height * 228f / sh, Screen.width * email.width / sw, Screen.height * email.height / sh), FeedbackEmail, 35, feedbackskin.customStyles[11]);
        // The message area accepts up to 300 characters.
        FeedbackMsg = GUI.TextArea(new Rect(Screen.width * 75f / sw, Screen.height * 370f / sh, Screen.width * TextBox.width / sw, Screen.height * TextBox.height / sh), FeedbackMsg, 300, feedbackskin.customStyles[11]);

        FeedbackEmail = Regex.Replace(FeedbackEmail, @"[^a-zA-Z0-9 @._-]", string.Empty);
	
        // Later labels pass their styles explicitly, so the reset affects only controls that use
        // the default style.
        GUI.skin = null;
		
        // Placeholder text drawn over the empty email box, slightly to the right of the text
        // field.
        if (FeedbackEmail == string.Empty)
        {
            GUI.Label(new Rect(Screen.width*100f/sw,Screen.height*235f/sh,
						Screen.width*email.width/sw,
						Screen.height*email.height/sh),local.email,feedbackskin.customStyles[11]);
        }
		
        // Settings 0 and 12 show the powered-by image, setting 15 shows a localised texture at the
        // same spot and size, and every other setting shows a text label.
        if (PlayerPrefs.GetInt("localisationvalue") == 0 || PlayerPrefs.GetInt("localisationvalue") == 12)
        {
            GUI.DrawTexture(new Rect(Screen.width*210f/sw,Screen.height*660f/sh,
						Screen.width*poweredBy.width/sw,
						Screen.height*poweredBy.height/sh),poweredBy);
        }
        else if (PlayerPrefs.GetInt("localisationvalue") == 15)
        {
            GUI.DrawTexture(new Rect(Screen.width * 210f / sw, Screen.height * 660f / sh,
                        Screen.width * poweredBy.width / sw,
                        Screen.height * poweredBy.height / sh), local.poweredbyhindi);
        }
        else
        {
            GUI.Label(new Rect(Screen.width * 180f / sw, Screen.height * 652f / sh,
						Screen.width * poweredBy.width / sw,
						Screen.height * poweredBy.height / sh), local.poweredby, feedbackskin.customStyles[20]);
        }

        // Shows the application name under the buttons in caption style 18.
        GUI.Label(new Rect(Screen.width * 265f / sw, Screen.height * 610f / sh,
                        Screen.width * 200f / sw,
                        Screen.height * 100f / sh), JalvonixEngineData.ApplicationName, feedbackskin.customStyles[18]);
		
		// Heading in style 23, which checkResolution gives the largest size in each band.
		if (PlayerPrefs.GetInt("localisationvalue") == 15)
        {
        GUI.Label(new Rect(Screen.width * 20.5f / sw, Screen.height * 100f / sh,
                        Screen.width * 439f / sw,
                        Screen.height * 70f / sh), local.feedbackgiveyourfeedbackhindi, feedbackskin.customStyles[23]);
        }
		else
		{
		GUI.Label(new Rect(Screen.width * 20.5f / sw, Screen.height * 100f / sh,
                        Screen.width * 439f / sw,
                        Screen.height * 70f / sh), local.feedbackgiveyourfeedback, feedbackskin.customStyles[23]);
		}
        // Width and height both scale with Screen.height, which keeps the close button square. A
        // 40-px-high close texture on a 720x1280 screen gives 1280 * 40 / 800 = 64 by 64.
        if (GUI.Button(new Rect(Screen.width * 430f / sw, Screen.height * 70f / sh,
                        Screen.height * close.height / sh,
                        Screen.height * close.height / sh), string.Empty, feedbackskin.customStyles[2]))
        {
            Application.LoadLevel("about_com");
            // Resets the static selection so the next visit starts at the first entry, the same as
            // the cancel button does.
            listEntrySelected = 0;
            ispassPromp = false;
        }
    }

    /// <summary>
    /// Picks a font and font sizes for the skin styles, buttonStyle and generalListStyle from the
    /// localisation setting and Screen.width. Setting 10 loads a font from the thai folder, and
    /// every other setting loads the Arial font. Then one of five width bands applies: under 400,
    /// 400-499, 500-699, 700-1079, or 1080 and up. The skin object is changed in place, so the
    /// sizes stay on it while it is loaded.
    /// </summary>
    private void checkResolution()
    {
        if (PlayerPrefs.GetInt("localisationvalue") == 10)
        {
            // The bands are contiguous, so exactly one branch runs for any width. A 720-px-wide
            // screen falls in the 700-1079 band.
            if (Screen.width < 400)
            {
                myFont1 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[15].fontSize = 13;
                feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
                myFont2 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[19].fontSize = 13;
                feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
                generalListStyle.fontSize = 13;
                myFont3 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[11].fontSize = 13;
                feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
                btnFont = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[18].fontSize = 18;
                feedbackskin.customStyles[18].fontStyle = FontStyle.Normal;
                feedbackskin.customStyles[20].fontSize = 18;
                feedbackskin.customStyles[20].fontStyle = FontStyle.Normal;
                Appfont = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[23].fontSize = 22;
                feedbackskin.customStyles[23].fontStyle = FontStyle.Normal;
                // buttonStyle sets the text size on the note and password dialog buttons.
                buttonStyle.fontSize = 20;

            }
            else if (Screen.width >= 400 && Screen.width < 500)
            {
                myFont1 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[15].fontSize = 24;
                feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;

                myFont2 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[19].fontSize = 24;
                feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
                generalListStyle.fontSize = 24;
                myFont3 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[11].fontSize = 20;
                feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;

                btnFont = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[18].fontSize = 20;
                feedbackskin.customStyles[18].fontStyle = FontStyle.Normal;
                feedbackskin.customStyles[20].fontSize = 20;
                feedbackskin.customStyles[20].fontStyle = FontStyle.Normal;
                Appfont = Resources.Load("thai/cordiab_0") as Font;
                // Heading style 23 grows fastest across the bands: 22, 40, 45, 50, 70.
                feedbackskin.customStyles[23].fontSize = 40;
                feedbackskin.customStyles[23].fontStyle = FontStyle.Normal;

                buttonStyle.fontSize = 22;


            }
            else if (Screen.width >= 500 && Screen.width < 700)
            {
                myFont1 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[15].fontSize = 28;
                feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;

                myFont2 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[19].fontSize = 28;
                feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
                generalListStyle.fontSize = 28;

                myFont3 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[11].fontSize = 24;
                feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
                btnFont = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[18].fontSize = 24;
                feedbackskin.customStyles[18].fontStyle = FontStyle.Normal;
                feedbackskin.customStyles[20].fontSize = 24;
                feedbackskin.customStyles[20].fontStyle = FontStyle.Normal;
                Appfont = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[23].fontSize = 45;
                feedbackskin.customStyles[23].fontStyle = FontStyle.Normal;

                buttonStyle.fontSize = 26;
            }
            else if (Screen.width >= 700 && Screen.width < 1080)
            {
                myFont1 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[15].fontSize = 32;
                feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;

                myFont2 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[19].fontSize = 35;
                feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
                generalListStyle.fontSize = 35;

                myFont3 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[11].fontSize = 28;
                feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
                btnFont = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[18].fontSize = 28;
                feedbackskin.customStyles[18].fontStyle = FontStyle.Normal;
                feedbackskin.customStyles[20].fontSize = 28;
                feedbackskin.customStyles[20].fontStyle = FontStyle.Normal;
                Appfont = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[23].fontSize = 50;
                feedbackskin.customStyles[23].fontStyle = FontStyle.Normal;
                buttonStyle.fontSize = 30;
            }
            else if (Screen.width >= 1080)
            {
                myFont1 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[15].fontSize = 44;
                feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
            

                myFont2 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[19].fontSize = 45;
                feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
                generalListStyle.fontSize = 45;

                myFont3 = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[11].fontSize = 40;
                feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
                btnFont = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[18].fontSize = 45;
                feedbackskin.customStyles[18].fontStyle = FontStyle.Normal;
                feedbackskin.customStyles[20].fontSize = 45;
                feedbackskin.customStyles[20].fontStyle = FontStyle.Normal;
                Appfont = Resources.Load("thai/cordiab_0") as Font;
                feedbackskin.customStyles[23].fontSize = 70;
                feedbackskin.customStyles[23].fontStyle = FontStyle.Normal;

                buttonStyle.fontSize = 34;
            }

        }
        else
        {
            // Same bands and styles as above, using the Arial font. Some sizes differ: style 15 at
            // 400-499 is 20 here and 24 above, and buttonStyle at 1080 and up is 36 here and 34
            // above.
            if (Screen.width < 400)
            {
                myFont1 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[15].fontSize = 13;
                feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
                myFont2 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[19].fontSize = 13;
                feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
                generalListStyle.fontSize = 13;
                myFont3 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[11].fontSize = 13;
                feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
                btnFont = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[18].fontSize = 18;
                feedbackskin.customStyles[18].fontStyle = FontStyle.Normal;
                feedbackskin.customStyles[20].fontSize = 18;
                feedbackskin.customStyles[20].fontStyle = FontStyle.Normal;
                Appfont = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[23].fontSize = 22;
                feedbackskin.customStyles[23].fontStyle = FontStyle.Normal;
                buttonStyle.fontSize = 20;

            }
            else if (Screen.width >= 400 && Screen.width < 500)
            {
                myFont1 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[15].fontSize = 20;
                feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;
                myFont2 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[19].fontSize = 24;
                feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
                generalListStyle.fontSize = 24;
                myFont3 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[11].fontSize = 20;
                feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;

                btnFont = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[18].fontSize = 20;
                feedbackskin.customStyles[18].fontStyle = FontStyle.Normal;
                feedbackskin.customStyles[20].fontSize = 20;
                feedbackskin.customStyles[20].fontStyle = FontStyle.Normal;
                Appfont = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[23].fontSize = 40;
                feedbackskin.customStyles[23].fontStyle = FontStyle.Normal;

                buttonStyle.fontSize = 24;


            }
            else if (Screen.width >= 500 && Screen.width < 700)
            {
                myFont1 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[15].fontSize = 24;
                feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;

                myFont2 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[19].fontSize = 28;
                feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
                generalListStyle.fontSize = 28;

                myFont3 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[11].fontSize = 24;
                feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
                btnFont = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[18].fontSize = 24;
                feedbackskin.customStyles[18].fontStyle = FontStyle.Normal;
                feedbackskin.customStyles[20].fontSize = 24;
                feedbackskin.customStyles[20].fontStyle = FontStyle.Normal;
                Appfont = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[23].fontSize = 45;
                feedbackskin.customStyles[23].fontStyle = FontStyle.Normal;

                buttonStyle.fontSize = 28;
            }
            else if (Screen.width >= 700 && Screen.width < 1080)
            {
                // A 720-px-wide screen with setting 0 lands here, giving style 19 and the dropdown
                // list size 35 and the dialog buttons size 32.
                myFont1 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[15].fontSize = 28;
                feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;

                myFont2 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[19].fontSize = 35;
                feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
                generalListStyle.fontSize = 35;

                myFont3 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[11].fontSize = 28;
                feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
                btnFont = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[18].fontSize = 28;
                feedbackskin.customStyles[18].fontStyle = FontStyle.Normal;
                feedbackskin.customStyles[20].fontSize = 28;
                feedbackskin.customStyles[20].fontStyle = FontStyle.Normal;
                Appfont = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[23].fontSize = 50;
                feedbackskin.customStyles[23].fontStyle = FontStyle.Normal;
                buttonStyle.fontSize = 32;
            }
            else if (Screen.width >= 1080)
            {
                myFont1 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[15].fontSize = 40;
                feedbackskin.customStyles[15].fontStyle = FontStyle.Normal;


                myFont2 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[19].fontSize = 45;
                feedbackskin.customStyles[19].fontStyle = FontStyle.Normal;
                generalListStyle.fontSize = 45;

                myFont3 = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[11].fontSize = 40;
                feedbackskin.customStyles[11].fontStyle = FontStyle.Normal;
                btnFont = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[18].fontSize = 45;
                feedbackskin.customStyles[18].fontStyle = FontStyle.Normal;
                feedbackskin.customStyles[20].fontSize = 45;
                feedbackskin.customStyles[20].fontStyle = FontStyle.Normal;
                Appfont = Resources.Load("Engine/Arial 1") as Font;
                feedbackskin.customStyles[23].fontSize = 70;
                feedbackskin.customStyles[23].fontStyle = FontStyle.Normal;

                buttonStyle.fontSize = 36;
            }

        }

    }
  }
