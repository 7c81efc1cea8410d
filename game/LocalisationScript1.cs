/*
 * Holds the on-screen text and texture references for sixteen languages and switches all of them
 * at once. Start reads a saved language code from PlayerPrefs, saving 0 on first run. It passes
 * that code to checklocalisation, which runs the one branch whose code matches. That branch
 * overwrites the public string fields with literals and the texture fields with Resources.Load
 * results. The public fields are the class's output. The code itself is a static shared by every
 * instance. A field that a branch does not assign keeps its earlier value, so which fields are
 * current depends on both the language chosen now and any language chosen before.
 */
using UnityEngine;

/// <summary>
/// A MonoBehaviour whose public fields serve both as Inspector slots and as the results of
/// checklocalisation. A value set in the Inspector lasts only in fields that the running branch
/// does not assign, because Start calls the switch before any other method here. Start, Update and
/// checklocalisation are virtual, so a subclass can replace the load step or the language switch.
/// </summary>
[System.Serializable]
public class LocalisationScript1 : MonoBehaviour
{
	/// <summary>
	/// Current language code, shared by every instance and reachable from other classes through the
	/// type name. Start is the only method here that writes it. checklocalisation reads only its
	/// argument and writes neither this field nor PlayerPrefs. Code that changes the language must
	/// therefore set this field, store it under the same key, and then call checklocalisation
	/// itself. Unity does not serialize static fields, so NonSerialized has no effect on this one.
	/// </summary>
	[System.NonSerialized]
	public static byte localisationvalue;
	

	
	/// <summary>
	/// Menu and dialog labels. All sixteen branches assign each of these ten, so after a call with
	/// any code from 0 to 15 they hold that language's text. In exit and reset, several languages
	/// embed a \n escape, which makes the prompt render on two lines.
	/// </summary>
	public string beginnermode;
	public string challengermode;
	public string  mastermode;
	public string exit;
	public string aboutcompany;
	public string aboutproduct;
	public string moreapp;
	public string feedback;
	public string removeadd;
	public string reset;
	
	
	/// <summary>
	/// Sub-mode names. Indonesian keeps the English wording, and Hindi sets all six to a single
	/// space. A non-empty value here therefore does not show that the text was translated.
	/// </summary>
	public string warmupsubmode;
	public string warmuptimersubmode;
	public string dotstodotssubmode;
	public string deadlydotssubmode;
	public string doubletroublesubmode;
	public string timetroublesubmode;

	
	/// <summary>
	/// attempt and attempts are assigned as a pair by every branch except Hindi. Hindi sets only
	/// attempt, so there attempts keeps the previous language's word, or the Inspector value on a
	/// first switch. Arabic, Chinese, Thai, Russian, Korean and Japanese give both fields the same
	/// word.
	/// </summary>
	public string attempt;
	public string attempts;
	public string level;
	public string l;
	
	
	/// <summary>
	/// Hindi sets skip to an empty string, so a label built from it shows nothing in that language.
	/// Every other branch sets a word, and German and Portuguese break it over two lines with \n.
	/// </summary>
	public string tutorial;
	public string skip;

	/// <summary>
	/// Level-result and HUD texts. The unlimited variants are padded with dots and spaces inside
	/// the literal to separate the label from the closing word. Arabic pads with trailing spaces
	/// only. Malaysian uses a \t tab escape instead of spaces before its closing word.
	/// </summary>
	public string welldone;
	public string levelfaied;
	public string hintsleft;
	public string stoptimerleft;
	public string unlimitedhintsleft;
	public string unlimitedstoptimerleft;
	public string taptoplay;
	public string summarry;
	/// <summary>
	/// Purchase-screen labels. Hindi assigns none of buy, onetouchbuyfullgame,
	/// unlockpowersbuypowers, tentimes, fiftytimes, hintunlimitedbutton or
	/// stoptimerunlimitedbutton. Instead it loads images into the matching fields ending in hindi,
	/// so with code 15 these strings still hold the previous language's text. Hindi does set
	/// unlockbutton as text.
	/// </summary>
	public string buy;
	public string onetouchbuyfullgame;
	public string unlockpowersbuypowers;
	public string tentimes;
	public string fiftytimes;
	public string hintunlimitedbutton;
	public string stoptimerunlimitedbutton;
	public string unlockbutton;
	/// <summary>
	/// On and off labels for the two settings toggles. Every branch sets all four, so they never
	/// carry over from an earlier language.
	/// </summary>
	public string soundon;
	public string soundoff;
	public string vibrationon;
	public string vibrationoff;
	
		
	
	/// <summary>
	/// Tutorial captions, one per sub-mode, plus a second caption for the two trouble modes in the
	/// fields ending in 1. In every branch, tutedoubletroubletext1 and tutetimetroubletext1 hold
	/// the same sentence. The only difference is a trailing period on the second one in Thai and
	/// Italian.
	/// </summary>
	public string tutewarmuptext;
	public string tutewarmuptimertext;
	public string tutedotstodottext;
	public string tutedeadlydottext;
	public string tutedoubletroubletext;
	public string tutedoubletroubletext1;
	public string tutetimetroubletext;
	public string tutetimetroubletext1;
	

	
	
	/// <summary>
	/// Option-screen images. Every branch except English loads all seven from optiontext/, mostly
	/// with the language code as the name suffix; for example, Portuguese (2) loads one-touch2,
	/// option2 and help2. English assigns none of them. With code 0 they therefore keep their
	/// Inspector value, or the images of whichever language was loaded before.
	/// </summary>
	public Texture onetouchtext;
	public Texture optiontext;
	public Texture  helptext;
	public Texture abouttext;
	public Texture helpcontent;
	public Texture aboutcompanypage;
	public Texture aboutproductpage;	

	
	/// <summary>
	/// Paired flag images with _se and _un suffixes. Every branch, English included, loads both
	/// from the flag/ folder under a language-specific prefix.
	/// </summary>
	public Texture flag_un;
	public Texture flag_se;
	
	/// <summary>
	/// Purchase background and button art. The paths are inappbg/N and inappbg/bN, where N equals
	/// the language code for codes 2 to 15. English (0) and Spanish (1) both load N = 1.
	/// </summary>
	public Texture inappbg;
	public Texture buyany;
	
	/// <summary>
	/// Language codes that checklocalisation compares against its argument. The constructor gives
	/// the other fifteen the values 1 to 15 but never assigns ENGLISH, so ENGLISH keeps the byte
	/// default of 0. That is the same value Start stores on first run, which is what makes English
	/// the starting language. Because the fields are readonly, only a field initializer or the
	/// constructor can set them.
	/// </summary>
	readonly byte ENGLISH;
	readonly byte SPANISH;
	readonly byte PORTUGUESE;
	readonly byte MALAYSIAN;
	readonly byte ARABIC;
	readonly byte CHINESE;
	readonly byte FRENCH;
	readonly byte RUSSIAN;
	readonly byte GERMAN;
	readonly byte INDONESIAN;
	readonly byte THAI;
	readonly byte ITALIAN;
	readonly byte KOREAN;
	readonly byte JAPANESE;
	readonly byte TURKISH;
	readonly byte HINDI;
	
	/// <summary>
	/// The same codes as a type, for warmup_timer's comparisons with the stored
	/// "localisationvalue" (cast to int). Malaya is MALAYSIAN. Dutch, Greek, Finnish and Danish are
	/// languages the game does not offer, so they sit above 15 and match no stored code.
	/// </summary>
	public enum englishp
	{
		/// <summary>
		/// Each member up to Hindi has the same number the constructor gives that language. For
		/// example, Thai = 10 = THAI, so (int)localisationvalue == (int)englishp.Thai is true
		/// exactly when checklocalisation would take the Thai branch. Nothing in checklocalisation
		/// itself uses this enum.
		/// </summary>
		Malaya = 3,
		Arab = 4,
		French = 6,
		Thai = 10,
		Korean = 12,
		Hindi = 15,
		Dutch = 16,
		Greek = 17,
		Finnish = 18,
		Danish = 19
	}
	
	/// <summary>
	/// Hindi-only images. Only the HINDI branch loads them, from the "hindi texture" folder. For
	/// any other code they stay at their Inspector value, or at the Hindi images if Hindi was
	/// loaded earlier. The Hindi branch also fills the matching string fields, such as welldone,
	/// level and taptoplay, so both forms are available after a switch.
	/// </summary>
	public Texture welldonehindi;
	public Texture levefailhindi;
	public Texture summaryhindi;
	
	public Texture hintslefthindi;
	public Texture stoptimerlefthindi;
	public Texture hintsleftunlimitedhindi;
	public Texture stoptimerleftunlimitedhindi;
	public Texture levelhindi;
	public Texture lhindi;
	public Texture taptoplayhindi;
	public Texture unlockhindi;
	/// <summary>
	/// Loaded only by the THAI branch, and from the top of a Resources folder rather than a
	/// subfolder. Thai does not set the feedbacksuggestfeature, feedbackreportproblem or
	/// feedbackpostenquiry strings. Those three strings therefore keep the previous language's text
	/// while these images are current.
	/// </summary>
	public Texture feedbacksuggestfeaturethai;
	public Texture feedbackreportproblemthai;
	public Texture feedbackpostenquirythai;
	
	/// <summary>
	/// Filled only by the Hindi branch, in place of the purchase-label strings it leaves
	/// unassigned.
	/// </summary>
	public Texture onetouchbuyfullgamehindi;
	public Texture unlockpowersbuypowershindi;
	public Texture tentimeshindi;
	public Texture fiftytimeshindi;
	public Texture hintunlimitedbuttonhindi;
	public Texture stoptimerunlimitedbuttonhindi;
	public Texture buyhindi;
	
	/// <summary>
	/// This image and the feedback images below come from the engine-hindi folder rather than
	/// "hindi texture". Only the Hindi branch loads them, so they remain set after a later switch
	/// to another language.
	/// </summary>
	public Texture poweredbyhindi;	
	
	public Texture feedbackcancelhindi;
	public Texture feedbacksubmithindi;
	public Texture feedbacksuggestfeaturehindi;
	public Texture feedbackreportproblemhindi;
	public Texture feedbackpostenquiryhindi;
	
	public Texture feedback_writeyourfeedbackhindi;
	public Texture feedbackgiveyourfeedbackhindi;
	
	public Texture feedback_validemailidhindi;
	public Texture feedback_recievedhindi;
	public Texture feedback_pleasetryaftersometimehindi;
	public Texture feedback_wrongpasshindi;
	
	
	public Texture trialperiodcontenthindi;
	public Texture trialbuyunlockbuttonhindi;
	public Texture trialcontinuebuttonhindi;
	
	
	/// <summary>
	/// poweredby is set to an empty string for English, Korean and Hindi, and to a phrase in each
	/// of the other thirteen branches. Hindi sets email to a single space.
	/// </summary>
	public string email;
	public string poweredby;	
	
	/// <summary>
	/// Feedback-form strings. Hindi sets submit and cancel to a single space and the rest to " . ".
	/// It loads the readable versions into the engine-hindi image fields instead.
	/// </summary>
	public string feedbackcancel;
	public string feedbacksubmit;
	public string feedbacksuggestfeature;
	public string feedbackreportproblem;
	public string feedbackpostenquiry;
	
	public string feedback_writeyourfeedback;
	public string feedbackgiveyourfeedback;
	public string feedback_validemailid;
	public string feedback_recieved;
	public string feedback_pleasetryaftersometime;
	/// <summary>
	/// feedback_wrongpass is the same English phrase in every branch except Hindi, which sets it to
	/// " . ".
	/// </summary>
	public string feedback_wrongpass;
	/// <summary>
	/// The three trial strings hold the same English text in fifteen branches. Hindi does not
	/// assign them, so under code 15 they keep the previous language's value or the Inspector
	/// value.
	/// </summary>
	public string trialperiodcontent;
	public string trialbuyunlockbutton;
	public string trialcontinuebutton;
	
	
	/// <summary>
	/// Gives the fifteen non-English codes the values 1 to 15. The enum above repeats six of these
	/// numbers. Codes already saved in PlayerPrefs refer to these values, so renumbering here
	/// changes which language a stored code selects, and the enum would need the same change.
	/// </summary>
	public LocalisationScript1 () 
	{
		
		SPANISH = 1;
		PORTUGUESE = 2;
		MALAYSIAN = 3;
		ARABIC = 4;
		CHINESE = 5;
		FRENCH = 6;
		RUSSIAN = 7;
		GERMAN = 8;
		INDONESIAN = 9; 
		THAI = 10;
		ITALIAN = 11;
		KOREAN = 12;
		JAPANESE = 13;
		TURKISH = 14;
		HINDI = 15;

	}
	
	
	/// <summary>
	/// Unity calls this once, before the component's first Update. HasKey, not the stored value,
	/// detects a first run. A missing key is replaced by 0 and written back. An existing key is
	/// read and cast to byte, and the cast wraps in C#'s default unchecked context. For example, a
	/// stored 300 becomes 44; no branch matches 44, so every field keeps its Inspector value, and
	/// the stored 300 is left unchanged.
	/// </summary>
	public virtual void Start ()
	{
		if(!PlayerPrefs.HasKey("localisationvalue"))	
		{
			// The default is stored through SetInt so that the key exists on the next launch.
			// PlayerPrefs holds ints, hence the cast. The static and the stored value agree from
			// this point on.
			localisationvalue = 0;
			PlayerPrefs.SetInt("localisationvalue",(int)localisationvalue);
		}		
		else
			localisationvalue = (byte)PlayerPrefs.GetInt("localisationvalue");
		
		// Passes the shared static, so every instance that starts runs the same branch and fills
		// its own fields from it. The call does not change the static or PlayerPrefs.
		checklocalisation(localisationvalue);
	}

	/// <summary>
	/// Does nothing per frame. The fields change only when checklocalisation runs, and the code
	/// does not change them on its own after Start.
	/// </summary>
	public virtual void Update ()
	{

	}
	
	/// <summary>
	/// Overwrites the fields for the language whose code equals localvalue, using an if/else chain
	/// in which at most one branch can match because the fifteen assigned codes and ENGLISH's
	/// default 0 are all different. That also makes the branch order irrelevant, even though
	/// Indonesian (9) is tested before German (8) and Russian (7) after Italian (11). A code above
	/// 15 matches nothing, and the method returns without assigning any field. Each call reloads
	/// its textures through Resources.Load. Load returns null when no asset has that path, and the
	/// as cast yields null when the asset is not a Texture, so a missing file leaves the field null
	/// rather than throwing.
	/// </summary>
	public virtual void checklocalisation (byte localvalue)
	{
		byte i = localvalue;
		// ENGLISH is 0, so this is the branch taken on a first run. Unlike the fifteen others, it
		// assigns no optiontext images and loads only the flags and purchase art.
		if(i == ENGLISH)
		{			
			beginnermode = "Beginner";
			challengermode = "Challenger";
			mastermode = "Master";
			// The \n escape puts a line break inside the prompt. The spaces on each side of it
			// stay in the text.
			exit = "Do you want to \n exit the game ?";
			aboutcompany = "About Company";
			aboutproduct = "About Product";
			moreapp = "More Apps";
			feedback = "Feedback";
			removeadd = "Buy/Unlock Features";
			reset = "Do you want to reset ?";
			
			
			warmupsubmode = "Warm up";
			warmuptimersubmode = "Warm Up Timer";
			dotstodotssubmode = "Dots To Dots";
			deadlydotssubmode = "Deadly Dots";
			doubletroublesubmode = "Double Trouble";
			timetroublesubmode = "Time Trouble";

			
			attempt = "Attempt ";
			attempts = "Attempts ";
			level = "Level ";
			l = "L ";
			
			
			tutorial = "Tutorial";
			skip = "Skip";

			welldone = "Well Done !";
			levelfaied = "Level Failed !";
			hintsleft = "Hints left...";
			stoptimerleft = "Stop Timers...";
			// The dots and spaces are part of the string itself. If the label's font or width
			// changes, the padding has to be adjusted in each language separately.
			unlimitedhintsleft = "Hints left....................................   Unlimited";
			unlimitedstoptimerleft = "Stop Timer................................   Unlimited";			
			taptoplay = "Tap To Play";
			summarry = "Summary";
			
			
			buy = "Buy";
			onetouchbuyfullgame = "One Touch \n Buy Full Game";
			unlockpowersbuypowers = "Unlock Powers \n Buy Powers";
			tentimes = "10 times";
			fiftytimes = "50 times";
			hintunlimitedbutton = "Hint \n Unlimited";
			stoptimerunlimitedbutton = "Stop Timer \n Unlimited";
			unlockbutton = "Unlock";			
			soundon = "Sound On";
			soundoff = "Sound Off";
			vibrationon = "Vibration On";
			vibrationoff = "Vibration Off";

			
			
			tutewarmuptext = "Draw the shape without lifting your finger.";
			tutewarmuptimertext = "Complete the shape within given time.";
			tutedotstodottext = "Create given shape by joining Dots.";
			tutedeadlydottext = "Create given shape by joining Dots within given Time.";
			tutedoubletroubletext = "Touch over the Blue Line twice to create given shape";
			tutedoubletroubletext1 = "Once you draw the Dark Orange line it will become Orange.";
			tutetimetroubletext = "Touch over the Blue Line twice to create given shape within given Time";
			tutetimetroubletext1 = "Once you draw the Dark Orange line it will become Orange.";
			
			
			email = "Email";
			feedbacksubmit = "Submit";
			feedbackcancel = "Cancel";
			feedbacksuggestfeature = "Suggest a Feature";
			feedbackreportproblem = "Report a Problem";
			feedbackpostenquiry = "Post an Enquiry";
			feedback_writeyourfeedback = "Please write your feedback.";
			feedbackgiveyourfeedback = "Give Your Feedback";
			feedback_validemailid = "please enter a valid email id.";
			feedback_recieved = "Your Feedback has been Received";
			feedback_pleasetryaftersometime = "Please Try After Some Time";
			feedback_wrongpass = "Wrong Password";
			
			
			
			// The empty string is assigned rather than skipped. This way, switching to English
			// replaces the phrase left by another language.
			poweredby = "";
			
			// Written here and again in every later branch except Hindi. Switching among those
			// fifteen languages therefore always rewrites these fields.
			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";
			
			
			
			///texture_loading
			flag_se = Resources.Load("flag/uk_se") as Texture;
			// Resources.Load paths are relative to a Resources folder and have no file extension.
			// English uses the uk_ prefix for both flag images.
			flag_un = Resources.Load("flag/uk_un") as Texture;			
			// The same two purchase images are loaded again by the Spanish branch.
			inappbg = Resources.Load("inappbg/1") as Texture;			
			buyany = Resources.Load("inappbg/b1") as Texture;
			
			
			
		}
		else if(i  == SPANISH)	
		{			
			// inapp
			inappbg = Resources.Load("inappbg/1") as Texture;			
			// Spanish shares inappbg/1 and b1 with English. After that, it loads its own flags and
			// option images.
			buyany = Resources.Load("inappbg/b1") as Texture;
			
			
			//textures
			flag_se = Resources.Load("flag/spanish_se") as Texture;
			flag_un = Resources.Load("flag/spanish_un") as Texture;			
			// Option images, mostly with suffix 1. English does not assign these fields, so a
			// later switch from Spanish to English leaves these images in place.
			onetouchtext = Resources.Load("optiontext/one-touch1") as Texture;
			optiontext = Resources.Load("optiontext/option1") as Texture;
			helptext = Resources.Load("optiontext/help1") as Texture;
			abouttext = Resources.Load("optiontext/about2") as Texture;
			helpcontent = Resources.Load("optiontext/helpcontent1") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac1") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product1") as Texture;
			
			
			//string
			beginnermode = "Principiante";
			challengermode = "Intermedio";
			mastermode = "Experto";
			exit = "¿ Quieres salir del juego ?";
			aboutcompany = "Acerca de la empresa";
			aboutproduct = "Acerca del producto";
			moreapp = "Más aplicaciones";
			feedback = "críticas";
			removeadd = "Función \n Comprar/Desbloquear";
			reset = "¿ Quieres reiniciar el juego ?";
			
			
			warmupsubmode = "Calentamiento";
			// A \n escape splits longer sub-mode names onto two lines. French, Malaysian, Russian,
			// Turkish, German and Japanese do the same for their longer names.
			warmuptimersubmode = "Calentamiento \n con cronómetro";
			dotstodotssubmode = "Punto a punto";
			deadlydotssubmode = "Puntos mortales";
			doubletroublesubmode = "Problema doble";
			timetroublesubmode = "Problema \n de tiempo";
			
			attempt = "Intento ";
			attempts = "Intentos ";			
			level = "Nivel ";	
			l = "N ";	
			
			
			tutorial = "Tutorial";
			skip = "saltar";
			welldone = "¡ Bien hecho !";
			levelfaied = "¡ Nivel no superado !";
			hintsleft = "Pistas restantes...";
			stoptimerleft = "Detener cronómetros...";
			unlimitedhintsleft = "Pistas restantes........................       sin límites";
			unlimitedstoptimerleft = "Detener cronómetros.................       sin límites";
			taptoplay = "Tocar para jugar";
			summarry = "Resumen";
			
			
			buy = "Comprar";
			onetouchbuyfullgame = "juego one-touch \n completo";
			unlockpowersbuypowers = "desbloquar poderes \n comprar poderes";
			tentimes = "10 veces";
			fiftytimes = "50 veces";
			hintunlimitedbutton = "Pista \n sin límites";
			stoptimerunlimitedbutton = "Detener cronómetro \n sin límites";
			unlockbutton = "desbloquear";			
			soundon = "Activar sonido";
			soundoff = "Desactivar sonido";
			vibrationon = "Activar vibración";
			vibrationoff = "Desactivar vibración";
			
			
			
			tutewarmuptext = "Dibuja la forma completa sin levantar el dedo";
			tutewarmuptimertext = "completa la forma sin superar el tiempo establecido";
			tutedotstodottext = "crea la forma indicada uniendo los puntos";
			tutedeadlydottext = "crea la forma indicada uniendo los puntos sin superar el tiempo establecido";			
			tutedoubletroubletext = "Toca encima de la Línea Azul dos veces para crear la forma indicada";
			tutedoubletroubletext1 = "Cuando hayas dibujado la línea naranja, se coloreará en naranja";
			tutetimetroubletext = "Toca encima de la Línea Azul dos veces para crear la forma indicada sin superar el tiempo establecido";
			tutetimetroubletext1 = "Cuando hayas dibujado la línea naranja, se coloreará en naranja";	
			
			
			email = "id de correo electrónico";
			feedbacksubmit = "Enviar";
			feedbackcancel = "Cancelar";
			feedbacksuggestfeature = "Sugiere una característica";
			feedbackreportproblem = "Comunica un problema";
			feedbackpostenquiry = "Publica una pregunta";
			feedback_writeyourfeedback = "Por favor, escribe tus comentarios";
			feedbackgiveyourfeedback = "Dinos tu opinión";
			feedback_validemailid = "Por favor, introduce un correo electrónico válido";
			feedback_recieved = "Hemos recibido correctamente tus comentarios";
			feedback_pleasetryaftersometime = "Inténtalo de nuevo transcurridos unos minutos";
			feedback_wrongpass = "Wrong Password";
			
			
			poweredby = "respaldado por";
			
			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";
			
			
		}
		else if(i == PORTUGUESE)		
		{
			
			// From Portuguese on, each branch loads purchase art numbered with its own code, here
			// 2 for inappbg/2 and b2.
			inappbg = Resources.Load("inappbg/2") as Texture;			
			buyany = Resources.Load("inappbg/b2") as Texture;
			
			flag_se = Resources.Load("flag/Portuguese_se") as Texture;
			flag_un = Resources.Load("flag/Portuguese_un") as Texture;				
			onetouchtext = Resources.Load("optiontext/one-touch2") as Texture;
			optiontext = Resources.Load("optiontext/option2") as Texture;
			helptext = Resources.Load("optiontext/help2") as Texture;
			abouttext = Resources.Load("optiontext/about2") as Texture;
			helpcontent = Resources.Load("optiontext/helpcontent2") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac2") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product2") as Texture;
			
			beginnermode = "Iniciante";
			challengermode = "Competidor";
			mastermode = "Mestre";
			exit = "Quer sair deste jogo ?";
			aboutcompany = "Acerca da Empresa";
			aboutproduct = "Acerca do Produto";
			moreapp = "Mais Aplicações";
			feedback = "Feedback";
			removeadd = "Comprar/Desbloquear \n função";
			reset = "Quer reiniciar este jogo ?";
			
			
			warmupsubmode = "Aquecimento";
			warmuptimersubmode = "Aquecimento com \n Cronómetro";
			dotstodotssubmode = "Ponto a Ponto";
			deadlydotssubmode = "Pontos Mortais";
			doubletroublesubmode = "Duplo Probema";
			timetroublesubmode = "Problema \n de tempo";
			
			
			attempt = "Tentativa ";
			// Portuguese splits only attempts with "- \n". Malaysian, French, Indonesian, Russian
			// and Japanese split both attempt fields.
			attempts = "Tentati- \n vas ";			
			level = "Nivel ";	
			l = "L ";	
			
			
			tutorial = "Tutorial";
			skip = "passar \n à frente";
			welldone = "Boa!";
			levelfaied = "Falhou o Nível !";
			hintsleft = "Pistas deixadas...";
			stoptimerleft = "Cronómetros de paragem...";
			unlimitedhintsleft = "Pistas deixadas...............................   ilimitado";
			unlimitedstoptimerleft = "Cronómetros de paragem....................   ilimitado";
			taptoplay = "Carregue para jogar";
			summarry = "Resumo";
			
			
			buy = "Comprar";
			onetouchbuyfullgame = "Um toque \n comprar jogo completo";
			unlockpowersbuypowers = "Desbloquear poderes \n comprar poderes";
			tentimes = " 10 vezes";
			fiftytimes = " 50 vezes";
			hintunlimitedbutton = "Pista \n Ilimitada";
			stoptimerunlimitedbutton = "Parar cronómetro \n Ilimitado";
			unlockbutton = "desbloquear";			
			soundon = "Ligar Som";
			soundoff = "Desligar Som";
			vibrationon = "Ligar Vibração";
			vibrationoff = "Desligar Vibração";
			
			
			
			tutewarmuptext = "Desenhe a forma sem levantar o dedo.";
			tutewarmuptimertext = "Conclua a forma no tempo limite.";
			tutedotstodottext = "Produza a forma apresentada juntando os pontos.";
			tutedeadlydottext = "Produza a forma apresentada juntando os pontos dentro do tempo limite.";			
			tutedoubletroubletext = "Toque sobre a Linha Azul duas vezes para produzir a forma apresentada";
			tutedoubletroubletext1 = "Assim que desenhar a linha Laranja Escuro esta ficará Laranja.";
			tutetimetroubletext = "Toque sobre a Linha Azul duas vezes para produzir a forma apresentada";
			tutetimetroubletext1 = "Assim que desenhar a linha Laranja Escuro esta ficará Laranja.";
			
			
			email = "identificação de email";
			feedbacksubmit = "Submeter";
			feedbackcancel = "Cancelar";
			feedbacksuggestfeature = "Sugira uma função";
			feedbackreportproblem = "Reporte um problema";
			feedbackpostenquiry = "Coloque uma Questão";
			
			feedback_writeyourfeedback = "Por favor dê-nos o seu feedback. ";
			feedbackgiveyourfeedback = "De o seu feedback";
			feedback_validemailid = "Por favor introduza uma identificação de email válida. ";
			feedback_recieved = "O seu feedback foi recebido. ";
			feedback_pleasetryaftersometime = "Por favor tente mais tarde. ";
			feedback_wrongpass = "Wrong Password";
			
			
			
			poweredby = "carregado por";
			
			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";

		}
		else if(i == MALAYSIAN)		
		{
			// Malaysian (code 3) loads inappbg/3 and the optiontext images ending in 3.
			inappbg = Resources.Load("inappbg/3") as Texture;			
			buyany = Resources.Load("inappbg/b3") as Texture;
			
			flag_se = Resources.Load("flag/malasian_se") as Texture;
			flag_un = Resources.Load("flag/malasian_un") as Texture;				
			
			onetouchtext = Resources.Load("optiontext/one-touch3") as Texture;
			optiontext = Resources.Load("optiontext/option3") as Texture;
			helptext = Resources.Load("optiontext/help3") as Texture;
			abouttext = Resources.Load("optiontext/about3") as Texture;
			helpcontent = Resources.Load("optiontext/helptext3") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac3") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product3") as Texture;
			
			beginnermode = "Pemain Baru";
			challengermode = "Pencabar";
			mastermode = "Pemain mahir";
			exit = "Adakah anda mahu keluar \n daripada  permainan ini ?";
			aboutcompany = "Mengenai Syarikat";
			aboutproduct = "Mengenai Produk";
			moreapp = "Lebih Apps";
			feedback = "Maklum balas";
			removeadd = "Beli/Buka ciri-ciri";
			reset = "Adakah anda mahu tetap \n semula permainan ini ?";
			
			
			warmupsubmode = "Pemanas badan";
			warmuptimersubmode = "Perakam masa \n pemanas badan";
			dotstodotssubmode = "Titik ke Titik";
			deadlydotssubmode = "Titik Merbahaya";
			doubletroublesubmode = "Masalah \n Berganda";
			timetroublesubmode = "Masalah \n Masa";
			
			
			
			
			attempt = "Percub- \n aan ";
			attempts = "Percub- \n aans ";
			level = "Tahap ";
			l = "L ";
			
			
			tutorial = "Tutorial";
			skip = "langkau";
			
			
			welldone = "Bagus !";
			levelfaied = "Tidak Berjaya !";
			hintsleft = "Petunjuk yang tinggal.....";
			stoptimerleft = "Hentikan perakam masa...";
			// \t is a tab escape. It stands in for the run of spaces the other languages put
			// before the word for unlimited.
			unlimitedhintsleft = "Petunjuk..................................\tTanpa had";
			unlimitedstoptimerleft = "Hentikan perakam masa..................\ttanpa had";
			taptoplay = "Sentuh untuk main";
			summarry = "Ringkasan";				
			
			buy = "Beli";
			onetouchbuyfullgame = "One touch beli \n permainan penuh";
			unlockpowersbuypowers = "Buka kuasa \n beli kuasa";
			tentimes = "10 Kali";
			fiftytimes = "50 Kali";
			hintunlimitedbutton = "Petunjuk \n Tanpa had";
			stoptimerunlimitedbutton = "Hentikan perakam \n masa tanpa had";
			unlockbutton = "Buka";			
			soundon = "Buka Bunyi";
			soundoff = "Tutup Bunyi";
			vibrationon = "Buka Getaran";
			vibrationoff = "Tutup Getaran";
			
			
			
			
			tutewarmuptext = "Lukis bentuk tanpa mengangkat jari.";
			tutewarmuptimertext = "Siapkan bentuk dalam masa yang ditetapkan.";
			tutedotstodottext = "Bina bentuk yang ditetapan dengan menyambung titik.";
			tutedeadlydottext = "Bina bentuk yang ditetapkan dengan menyambung titik dalam masa yang ditetapkan.";	
			tutedoubletroubletext = "Sentuh Garisan Biru dua kali untuk membina bentuk yang ditetapkan";
			tutedoubletroubletext1 = "Selepas anda melukis garisan Oren Gelap, ia akan menjadi Oren.";
			tutetimetroubletext = "Sentuh Garisan Biru dua kali untuk membina bentuk yang ditetapkan dalam masa yang ditetapkan";
			tutetimetroubletext1 = "Selepas anda melukis garisan Oren Gelap, ia akan menjadi Oren.";
			
			
			email = "id emel";
			feedbacksubmit = "Hantar";
			feedbackcancel = "Batal";
			feedbacksuggestfeature = "Cadangkan satu ciri";
			feedbackreportproblem = "Laporkan masalah";
			feedbackpostenquiry = "Catat satu Soalan";
			feedback_writeyourfeedback = "Sila tuliskan maklum balas anda";
			feedbackgiveyourfeedback = "Berikan maklum balas \n anda";
			feedback_validemailid = "Sila masukkan id emel yang sah.";
			feedback_recieved = "Maklum balas anda telah Diterima";
			feedback_pleasetryaftersometime = "Sila Cuba Lagi Selepas Ini";
			feedback_wrongpass = "Wrong Password";
			
			
			poweredby = "dikuasakan oleh";
			
			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";
		}
		else if(i == ARABIC)		
		{
			// Arabic (code 4) loads its art with suffix 4.
			inappbg = Resources.Load("inappbg/4") as Texture;			
			buyany = Resources.Load("inappbg/b4") as Texture;
			
			flag_se = Resources.Load("flag/arabic_se") as Texture;
			flag_un = Resources.Load("flag/arabic_un") as Texture;				
			onetouchtext = Resources.Load("optiontext/one-touch4") as Texture;
			optiontext = Resources.Load("optiontext/option4") as Texture;
			helptext = Resources.Load("optiontext/help4") as Texture;
			abouttext = Resources.Load("optiontext/about4") as Texture;
			helpcontent = Resources.Load("optiontext/helpcontent4") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac4") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product4") as Texture;
			
			beginnermode = "مبتدئ";
			challengermode = "متحدى";
			mastermode = "محترف";
			exit = "هل ترغب \n فى الخروج من اللعبة";
			aboutcompany = "عن الشركة";
			aboutproduct = "عن المنتج";
			moreapp = "مزيدا من التطبيقات";
			feedback = "تغذية عكسية";
			removeadd = "شراء/ فتح خاصية";
			reset = "هل ترغب فى \n إعادة ضبط اللعبة";
			
			
			warmupsubmode = "إحماء";
			warmuptimersubmode = "مؤقت الإحماء";
			dotstodotssubmode = "نقاط إلى نقاط";
			deadlydotssubmode = "نقاط مميتة";
			doubletroublesubmode = "دبل تربل";
			timetroublesubmode = "متاعب زمنية";
			
			
			attempt = "محاولة";
			attempts = "محاولة";
			level = "مستوى ";
			l = "م ";
			
			
			tutorial = "دورة تعليمية";
			skip = "تجاوز ";
			
			welldone = "أحسنت";
			levelfaied = "فشل المستوى";
			hintsleft = "ملحوظات متروكة...";
			stoptimerleft = "مؤقت إيقاف ...";
			// This branch pads with trailing spaces rather than dots. The same two phrases,
			// without the padding, also fill hintunlimitedbutton and stoptimerunlimitedbutton
			// below.
			unlimitedhintsleft = "ملحوظة - غير محدودة                        ";
			unlimitedstoptimerleft = "مؤقت إيقاف غير محدود                   ";
			taptoplay = "إنقر لتلعب ";
			summarry = "ملخص ";			

			buy = "شراء";
			onetouchbuyfullgame = "إشترى اللعبة كاملة بلمسة واحدة";
			unlockpowersbuypowers = "فتح الطاقة - شراء الطاقة";
			tentimes = "10 مرات";
			fiftytimes = "50 مرة";
			hintunlimitedbutton = "ملحوظة - غير محدودة";
			stoptimerunlimitedbutton = "مؤقت إيقاف غير محدود";
			unlockbutton = "فتح";			
			soundon = "تشغيل الصوت";
			soundoff = "إغلاق الصوت";
			vibrationon = "تشغيل الإهتزاز";
			vibrationoff = "إيقاف الإهتزاز";
			
			tutewarmuptext = "إرسم الشكل دون رفع إصبعك";
			tutewarmuptimertext = "أكمل الشكل فى الوقت المعطى";
			tutedotstodottext = "أنشئ الشكل المعطى من خلال وصل النقاط";
			tutedeadlydottext = "أنشئ الشكل المعطى من خلال وصل النقاط خلال الوقت المعطى";			
			tutedoubletroubletext = "إلمس الخط الأزرق مرتين لإعطاء الشكل المعطى";
			tutedoubletroubletext1 = "بمجرد أن ترسم الخط البرتقالى الغامق سيصبح برتقالى";
			tutetimetroubletext = "إلمس الخط الأزرق مرتين لإعطاء الشكل المعطى";
			tutetimetroubletext1 = "بمجرد أن ترسم الخط البرتقالى الغامق سيصبح برتقالى";
			
			
			email = "معرف البريد الإلكتروني";
			feedbacksubmit = "تسليم ";
			feedbackcancel = "إلغاء";
			feedbacksuggestfeature = "إقترح خاصية ";
			feedbackreportproblem = "الإبلاغ عن مشكلة ";
			feedbackpostenquiry = "نشر إستعلام ";
			
			feedback_writeyourfeedback = "برجاء كتابة التغذية الاسترجاعية الخاصة بكم.";
			feedbackgiveyourfeedback = "إعط رأيك ";
			feedback_validemailid = "برجاء كتابة بريد الكتروني صحيح خاص بكم.";
			feedback_recieved = "تم استلام التغذية الاسترجاعية الخاصة بكم.";
			feedback_pleasetryaftersometime = "برجاء المحاولة بعد فترة من الوقت.";
			feedback_wrongpass = "Wrong Password";
			
			
			poweredby = "مدعوم من ";
			
			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";
		}
		else if(i == CHINESE)		
		{
			
			
			// Chinese (code 5) loads its art with suffix 5.
			inappbg = Resources.Load("inappbg/5") as Texture;			
			buyany = Resources.Load("inappbg/b5") as Texture;
			
			flag_se = Resources.Load("flag/chinese_se") as Texture;
			flag_un = Resources.Load("flag/chinese_un") as Texture;				
			onetouchtext = Resources.Load("optiontext/one-touch5") as Texture;
			optiontext = Resources.Load("optiontext/option5") as Texture;
			helptext = Resources.Load("optiontext/help5") as Texture;
			abouttext = Resources.Load("optiontext/about5") as Texture;
			helpcontent = Resources.Load("optiontext/helpcontent5") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac5") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product5") as Texture;
			
			beginnermode = "初学者";
			challengermode = "挑战者";
			mastermode = "大师";
			exit = "您想要退出游戏吗";
			aboutcompany = "关于公司";
			aboutproduct = "关于产品";
			moreapp = "更多应用程序";
			feedback = "反馈";
			removeadd = "购买/解锁特色";
			reset = "您想要重启游戏吗";
			
			
			warmupsubmode = "热身";
			warmuptimersubmode = "热身计时器";
			dotstodotssubmode = "点到点";
			deadlydotssubmode = "致命点";
			doubletroublesubmode = "双重麻烦";
			timetroublesubmode = "时间麻烦";
			
			
			attempt = "试图";
			attempts = "试图";
			level = "级别 ";	
			l = "L ";
			
			tutorial = "教程";
			skip = "跳过";
			
			welldone = "干得漂亮！";
			levelfaied = "级别失败！";
			hintsleft = "剩下的提示...";
			stoptimerleft = "停止计时器...";
			unlimitedhintsleft = "剩下的提示...........................   无限";
			unlimitedstoptimerleft = "停止计时器..............................   无限";
			taptoplay = "轻击开始";
			summarry = "总结";
			
			buy = "购买";
			onetouchbuyfullgame = "一触 \n 购买完整的游戏";
			unlockpowersbuypowers = "解锁能力 \n 购买能力";
			tentimes = "10 次";
			fiftytimes = "50 次";
			hintunlimitedbutton = "提示 \n 无限";
			stoptimerunlimitedbutton = "停止计时器 \n 无限";
			unlockbutton = "解锁";			
			soundon = "声音打开";
			soundoff = "声音关闭";
			vibrationon = "振动打开";
			vibrationoff = "振动关闭";
			
			
			
			tutewarmuptext = "在没有提起手指的情况下画出形状";
			tutewarmuptimertext = "在给定的时间内完成形状";
			tutedotstodottext = "通过连点创作给定的形状";
			tutedeadlydottext = "通过在给定的时间内连点创作给定的形状";			
			tutedoubletroubletext = "触摸蓝线两次，以创作给定的形状";
			tutedoubletroubletext1 = "一旦你画了暗橘色线，它将变成橘色";
			tutetimetroubletext = "触摸蓝线两次，以在给定的时间内创作给定的形状";
			tutetimetroubletext1 = "一旦你画了暗橘色线，它将变成橘色";	
			
			
			email = "电邮id";
			feedbacksubmit = "提交";
			feedbackcancel = "取消";
			feedbacksuggestfeature = "建议一个特色";
			feedbackreportproblem = "报告一个问题";
			feedbackpostenquiry = "咨询";
			
			feedback_writeyourfeedback = "请写您的反馈";
			feedbackgiveyourfeedback = "给出您的反馈";
			feedback_validemailid = "请输入有效的电子邮件id。";
			feedback_recieved = "已收到您的反馈";
			feedback_pleasetryaftersometime = "请过些时候再试 ";
			feedback_wrongpass = "Wrong Password";
			
			
			poweredby = "技术支持";
			
			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";
		}
		else if(i == FRENCH)		
		{
			
			
			// French (code 6) loads its art with suffix 6.
			inappbg = Resources.Load("inappbg/6") as Texture;			
			buyany = Resources.Load("inappbg/b6") as Texture;
			
			flag_se = Resources.Load("flag/french_se") as Texture;
			flag_un = Resources.Load("flag/french_un") as Texture;				
			onetouchtext = Resources.Load("optiontext/one-touch6") as Texture;
			optiontext = Resources.Load("optiontext/option6") as Texture;
			helptext = Resources.Load("optiontext/help6") as Texture;
			abouttext = Resources.Load("optiontext/about6") as Texture;
			helpcontent = Resources.Load("optiontext/helpcontent6") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac6") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product6") as Texture;
			
			beginnermode = "Débutant";
			challengermode = "Challenger";
			mastermode = "Maître";
			exit = "Voulez-vous quitter \n le jeu ?";
			aboutcompany = "A propos de \n l'entreprise";
			aboutproduct = "A propos du produit";
			moreapp = "Plus d'applications";
			feedback = "Réaction";
			removeadd = "fonction  \n Acheter/Déverrouiller";
			reset = "Voulez-vous réinitialiser le jeu ?";
			
			
			
			warmupsubmode = "Echauffement";
			warmuptimersubmode = "Echauffement \n Chrono";
			dotstodotssubmode = "Points à \n points";
			deadlydotssubmode = "Points chrono";
			doubletroublesubmode = "Double \n trouble";
			timetroublesubmode = "Trouble \n chrono";
			
			
			attempt = "Tentat- \n ive";
			attempts = "Tentat- \n ives";
			level = "Niveau ";	
			l = "N ";
			
			tutorial = "Tutoriel";
			skip = "passer";
			
			welldone = "Bravo !";
			levelfaied = "Niveau raté !";
			hintsleft = "Astuces à gauche.........";
			stoptimerleft = "Arrêter le chrono....";
			unlimitedhintsleft = "Astuce à gauche ..............................   illimité";
			unlimitedstoptimerleft = "Arrêter le chrono.........................   illimité";
			taptoplay = "Tapotez pour jouer";
			summarry = "Résumé";
			
			
			
			buy = "Acheter";
			onetouchbuyfullgame = "one touch  acheter \n le jeu complet";
			unlockpowersbuypowers = "déverrouiller des pouvo- \n irs acheter des pouvoirs";
			tentimes = "10 fois";
			fiftytimes = "50 fois";
			hintunlimitedbutton = "Astuce \n illimité";
			stoptimerunlimitedbutton = "Arrêt chrono \n illimité";
			unlockbutton = "déverrouiller";			
			soundon = "Son actif";
			soundoff = "Son inactif";
			vibrationon = "Vibration actif";
			vibrationoff = "Vibration inactif";
			
			
			
			
			
			tutewarmuptext = "Tracez la forme sans lever le doigt";
			tutewarmuptimertext = "Terminez la forme dans le temps donné";
			tutedotstodottext = "Créez la forme donnée en joignant les points";
			tutedeadlydottext = "Créez la forme donnée en joignant les points dans le temps imparti";			
			tutedoubletroubletext = "Touchez deux fois la ligne Bleue pour créer la forme donnée";
			tutedoubletroubletext1 = "Une fois dessinée la ligne Orange foncée, elle devient orange";
			tutetimetroubletext = "Touchez deux fois la ligne Bleue pour créer la forme donnée dans le temps imparti";
			tutetimetroubletext1 = "Une fois dessinée la ligne Orange foncée, elle devient orange";	
			
			
			email = "Email";
			feedbacksubmit = "Envoyer";
			feedbackcancel = "Annuler";
			feedbacksuggestfeature = "Suggérez une fonction";
			feedbackreportproblem = "Signaler un problème";
			feedbackpostenquiry = "Postez une demande";
			
			feedback_writeyourfeedback = "Veuillez rédiger votre commentaire";
			feedbackgiveyourfeedback = "Donnez votre réaction";
			feedback_validemailid = "veuillez entrer un email valide.";
			feedback_recieved = "Votre commentaire a été reçu";
			feedback_pleasetryaftersometime = "Veuillez réessayer dans quelque temps";
			feedback_wrongpass = "Wrong Password";
			
			
			poweredby = "fonctionnant avec";
			
			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";
		}
		else if(i == INDONESIAN)		
		{
			
			// Indonesian (code 9) loads its art with suffix 9.
			inappbg = Resources.Load("inappbg/9") as Texture;			
			buyany = Resources.Load("inappbg/b9") as Texture;
			
			flag_se = Resources.Load("flag/indonesian_se") as Texture;
			flag_un = Resources.Load("flag/indonesian_un") as Texture;
			
			onetouchtext = Resources.Load("optiontext/one-touch9") as Texture;
			optiontext = Resources.Load("optiontext/option9") as Texture;
			helptext = Resources.Load("optiontext/help9") as Texture;
			abouttext = Resources.Load("optiontext/about9") as Texture;
			helpcontent = Resources.Load("optiontext/helpcontent9") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac9") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product9") as Texture;
			
			
			beginnermode = "Pemula";
			challengermode = "Penantang";
			mastermode = "Mahir";
			exit = "Ingin keluar dari permainan ?";
			aboutcompany = "Tentang Perusahaan";
			aboutproduct = "Tentang Produk";
			moreapp = "Aplikasi Lain";
			feedback = "Umpan balik";
			removeadd = "Beli/Buka fitur baru";
			reset = "Ingin me-reset permainan ?";
			
			
			// The six sub-mode names and the level word stay identical to the English strings in
			// this branch.
			warmupsubmode = "Warm up";
			warmuptimersubmode = "Warm Up Timer";
			dotstodotssubmode = "Dots To Dots";
			deadlydotssubmode = "Deadly Dots";
			doubletroublesubmode = "Double Trouble";
			timetroublesubmode = "Time Trouble";
			
			
			attempt = "Perco- \n baan ";
			attempts = "Perco- \n baans ";
			level = "Level ";	
			l = "L ";	
			tutorial = "Tutorial";
			skip = "Lewat";
			
			welldone = "Bagus !";
			// The leading \n adds an almost empty first line, so the failure text spans three
			// lines in all.
			levelfaied = " \n Gagal Menyelesaikan \n Level !";
			hintsleft = "Petunjuk tersisa...";
			stoptimerleft = "Hentikan waktu...";
			unlimitedhintsleft = "Petunjuk tersisa.............................. Tak Terbatas";
			unlimitedstoptimerleft = "Hentikan waktu............................ Tak Terbatas";
			taptoplay = "Sentuh untuk bermain";
			summarry = "Ringkasan";			
			
			
			
			buy = "Beli";
			onetouchbuyfullgame = "One Touch beli \n permainan versi penuh";
			unlockpowersbuypowers = "Buka item \n Beli item";
			tentimes = "10 kali";
			fiftytimes = "50 Kali";
			hintunlimitedbutton = "Petunjuk \n Tak Terbatas";
			stoptimerunlimitedbutton = "Hentikan Waktu \n Tak Terbatas";
			unlockbutton = "buka fitur";			
			soundon = "Suara Nyala";
			soundoff = "Suara Mati";
			vibrationon = "Getaran Nyala";
			vibrationoff = "Getaran Mati";
			
			
			
			
			

			
			tutewarmuptext = "Gambar bentuk yang tersedia tanpa mengangkat jari";
			tutewarmuptimertext = "Selesaikan gambar dalam rentang waktu tertentu";
			tutedotstodottext = "Gambar bentuk yang tersedia dengan menghubungkan titik";
			tutedeadlydottext = "Gambar bentuk yang tersedia dengan menghubungkan titik dalam rentang waktu tertentu";			
			tutedoubletroubletext = "Sentuh Garis Biru dua kali untuk menggambar bentuk yang tersedia";
			tutedoubletroubletext1 = "Setelah Anda menggambar garis Jingga Gelap, warnanya akan berubah menjadi Jingga";
			tutetimetroubletext = "Sentuh Garis Biru dua kali untuk menggambar bentuk yang tersedia dalam rentang waktu tertentu";
			tutetimetroubletext1 = "Setelah Anda menggambar garis Jingga Gelap, warnanya akan berubah menjadi Jingga";
			
			
			email = "Email";
			feedbacksubmit = "Kirim";
			feedbackcancel = "Batal";
			feedbacksuggestfeature = "Sarankan fitur";
			feedbackreportproblem = "Laporkan masalah";
			feedbackpostenquiry = "Kirim Pertanyaan";
			
			feedback_writeyourfeedback = "Mohon tuliskan tanggapan Anda";
			feedbackgiveyourfeedback = "Berikan umpan balik Anda";
			feedback_validemailid = "Masukkan id email yang valid";
			feedback_recieved = "Tanggapan Anda telah diterima";
			feedback_pleasetryaftersometime = "Mohon coba lagi setelah beberapa saat";
			feedback_wrongpass = "Wrong Password";
			
			
			poweredby = "Didukung oleh";
			
			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";
		}
		else if(i == GERMAN)		
		{
			// German (code 8) loads its art with suffix 8. Its flags use the germen_ prefix as it
			// stands.
			inappbg = Resources.Load("inappbg/8") as Texture;			
			buyany = Resources.Load("inappbg/b8") as Texture;
			
			flag_se = Resources.Load("flag/germen_se") as Texture;
			flag_un = Resources.Load("flag/germen_un") as Texture;
			
			onetouchtext = Resources.Load("optiontext/one-touch8") as Texture;
			optiontext = Resources.Load("optiontext/option8") as Texture;
			helptext = Resources.Load("optiontext/help8") as Texture;
			abouttext = Resources.Load("optiontext/about8") as Texture;
			helpcontent = Resources.Load("optiontext/helpcontent8") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac8") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product8") as Texture;
			
			beginnermode = "Anfänger";
			challengermode = "Herausforderer";
			mastermode = "Meister";
			exit = "Möchten Sie das Spiel enden";
			aboutcompany = " Über die Gesellschaft";
			aboutproduct = "Über das Produkt";
			moreapp = "Mehr Applikationen";
			feedback = "Reaktion";
			removeadd = "Merkmal  \n kaufen/einsperren";
			reset = "Möchten Sie das Spiel neu beginnen";
			
			
			
			warmupsubmode = "Aufwärmen";
			warmuptimersubmode = "Aufwärmungstimer";
			dotstodotssubmode = "Punkte zu \n Punkte";
			deadlydotssubmode = "Tödliche Punkte";
			doubletroublesubmode = "Doppeltes \n Problem";
			timetroublesubmode = "Zeitproblem";
			
			attempt = "Versuch";
			attempts = "Versuchs";
			level = "Stufe ";	
			l = "L ";	
			
			tutorial = "Lernprogramm";
			skip = "Ausla- \n ssen";
			welldone = "Gut gemacht ";
			levelfaied = "Stufe gescheitert";
			hintsleft = "Hinweise links...";
			stoptimerleft = "Die Timers anhalten...";
			unlimitedhintsleft = "Hinweise links..........................   unbegrenzt";
			unlimitedstoptimerleft = "Die Timers anhalten.........   unbegrenzt";
			// The German prompt is split with \n over two lines, as are the Turkish, Russian,
			// Korean and Hindi versions.
			taptoplay = "Tippen Sie,damit \n das Spiel beginnt";
			summarry = "Zusammenfassung";
			
			
			
			buy = "Kaufen";
			onetouchbuyfullgame = "Eine Berührung - das \n ganze Spiel kaufen";
			unlockpowersbuypowers = "Kräfte aufschliessen- \n  Kräfte kaufen";
			tentimes = "10 mal";
			fiftytimes = "50 mal";
			hintunlimitedbutton = "Hinweis \n unbegrenzt";
			stoptimerunlimitedbutton = "Den Timer beenden  \n unbegrenzt";
			unlockbutton = "Aufschliessen";			
			soundon = "Ton auf";
			soundoff = "Ton ab";
			vibrationon = "Vibration auf";
			vibrationoff = "Vibration aus";
			
			
				
			
			tutewarmuptext = "Die Form zeichnen, ohne den Finger zu heben";
			tutewarmuptimertext = "Die Form innerhalb der gegebenen Zeit zu beenden";
			tutedotstodottext = "Eine Form machen durch die Verbindung der Punkte";
			tutedeadlydottext = "Eine Form machen durch die Verbindung der Punkte innerhlab der gegebenen Zeit";			
			tutedoubletroubletext = "Berühren Sie die blaue Linie zweimal, um die gegebene Form zu schaffen";
			tutedoubletroubletext1 = "Wenn Sie die dunkelorange Linie zeichnen, wird sie orange";
			tutetimetroubletext = "Berühren Sie die blaue Linie zweimal, um die gegebene Form innerhalb der gegebenen Zeit zu schaffen";
			tutetimetroubletext1 = "Wenn Sie die dunkelorange Linie zeichnen, wird sie orange";
			
			
			
			
			email = "Email";
			feedbacksubmit = "einreichen";
			feedbackcancel = "stornieren";
			feedbacksuggestfeature = "Ein Merkmal vorschlagen";
			feedbackreportproblem = "Ein Problem berichten";
			feedbackpostenquiry = "Geben Sie eine Anfrage";
			
			feedback_writeyourfeedback = "Bitte schreiben Sie Ihre Meinung";
			feedbackgiveyourfeedback = "Geben Sie bitte Ihre Reaktion an";
			feedback_validemailid = "Bitte geben Sie eine gültige E-Mail-ID.";
			feedback_recieved = "Ihr Feedback ist eingegangen";
			feedback_pleasetryaftersometime = "Bitte versuchen Sie es in einiger Zeit wieder";
			feedback_wrongpass = "Wrong Password";
			
			poweredby = "bereitgestellt von";
			
			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";
			
		}
		else if(i == THAI)		
		{
			// Thai (code 10) loads its art with suffix 10.
			inappbg = Resources.Load("inappbg/10") as Texture;			
			buyany = Resources.Load("inappbg/b10") as Texture;
			
			flag_se = Resources.Load("flag/thai_se") as Texture;
			flag_un = Resources.Load("flag/thai_un") as Texture;
			
			onetouchtext = Resources.Load("optiontext/one-touch10") as Texture;
			optiontext = Resources.Load("optiontext/option10") as Texture;
			helptext = Resources.Load("optiontext/help10") as Texture;
			abouttext = Resources.Load("optiontext/about10") as Texture;
			helpcontent = Resources.Load("optiontext/helpcontent10") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac10") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product10") as Texture;
			
			
			beginnermode = "ผู้เริ่มต้น";
			challengermode = "ผู้ท้าชิง";
			mastermode = "ผู้ควบคุม";
			exit = "คุณอยากจะออกจากเกมหรือไม่";
			aboutcompany = "เกี่ยวกับบริษัท";
			aboutproduct = "เกี่ยวกับผลิตภัณฑ์";
			moreapp = "แอพพลิเคชั่นเพิ่มเติม";
			feedback = "ผลตอบรับ";
			removeadd = "ซื้อ/ปลดล็อคคุณสมบัติ";
			reset = "คุณอยากจะตั้งค่าเกมใหม่หรือไม่";
			
			
			
			warmupsubmode = "อุ่นเครื่อง";
			warmuptimersubmode = "ตัวจับเวลาอุ่นเครื่อง";
			dotstodotssubmode = "จุดต่อจุด";
			deadlydotssubmode = "จุดตาย";
			doubletroublesubmode = "ปัญหาซ้ำสอง";
			timetroublesubmode = "ปัญหาเรื่องเวลา";
			
			
			
			attempt = "พยายาม";
			attempts = "พยายาม";
			level = "ระดับ ";
			l = "แอล";
			
			
			tutorial = "การสอน";
			skip = "ข้าม";
			
			
			welldone = "ทำได้ดี !";
			levelfaied = "ไม่ผ่านระดับ !";
			hintsleft = "คำใบ้ที่เหลืออยู่...";
			stoptimerleft = "หยุดตัวจับเวลา...";
			unlimitedhintsleft = "คำใบ้ที่เหลืออยู่....................................   ไม่จำกัด";
			unlimitedstoptimerleft = "หยุดตัวจับเวลา...............................  ไม่จำกัด";
			taptoplay = "เคาะเพื่อเล่น";
			summarry = "สรุป";
			
			buy = "ซื้อ";
			onetouchbuyfullgame = "สัมผัสเดียว \n ซื้อเกมชุดเต็มได้";
			unlockpowersbuypowers = "ปลดล็อคอำนาจ \n ซื้ออำนาจ";
			tentimes = "10 ครั้ง";
			fiftytimes = "50 ครั้ง";
			hintunlimitedbutton = "บอกใบ้  \nไม่จำกัด";
			stoptimerunlimitedbutton = "เครื่องงจับเวลาแบบ \n ไม่จำกัด";
			unlockbutton = "ปลดล็อค ";			
			soundon = "เปิดเสียง";
			soundoff = "ปิดเสียง";
			vibrationon = "เปิดการสั่น";
			vibrationoff = "ปิดการสั่น";
			
			
			
			tutewarmuptext = "วาดรูปร่างโดยไม่ต้องยกนิ้ว";
			tutewarmuptimertext = "วาดรูปร่างเสร็จภายในเวลาที่กำหนด";
			tutedotstodottext = "สร้างรูปร่างที่ให้ไว้โดยการเชื่อมต่อจุด ";
			tutedeadlydottext = "สร้างรูปร่างที่ให้ไว้โดยการเชื่อมต่อจุดภายในเวลาที่กำหนด ";			
			tutedoubletroubletext = "แตะบนเส้นสีฟ้าสองครั้งเพื่อสร้างรูปร่างที่ให้ไว้";
			tutedoubletroubletext1 = "เมื่อคุณวาดเส้นสีส้มเข้มมันจะกลายเป็นส้ม";
			tutetimetroubletext = "แตะบนเส้นสีฟ้าสองครั้งเพื่อสร้างรูปร่างที่ให้ไว้ภายในเวลาที่กำหนด";
			tutetimetroubletext1 = "เมื่อคุณวาดเส้นสีส้มเข้มมันจะกลายเป็นส้ม.";
			
			
			
			email = "อีเมล์ไอดี";
			feedbacksubmit = "ส่ง";
			feedbackcancel = "ยกเลิก";
			
			// These three feedback options are images rather than strings, and only this branch
			// assigns them. The feedbacksuggestfeature, feedbackreportproblem and
			// feedbackpostenquiry strings keep whatever was set before.
			feedbacksuggestfeaturethai = Resources.Load("Suggest-a-feature") as Texture;
			feedbackreportproblemthai = Resources.Load("Report-a-problem") as Texture;
			feedbackpostenquirythai = Resources.Load("Post-an-Enquiry") as Texture;
			
			feedback_writeyourfeedback = "กรุณาเขียนความคิดเห็นของคุณ";
			feedbackgiveyourfeedback = "แสดงความคิดเห็นของคุณ";
			feedback_validemailid = "กรุณาป้อนอีเมล์ประจำตัวที่ถูกต้อง";
			feedback_recieved = "ได้รับความคิดเห็นของคุณแล้ว";
			feedback_pleasetryaftersometime = "กรุณาลองภายหลัง";
			feedback_wrongpass = "Wrong Password";

			
			
			poweredby = "สร้างสรรค์โดย";
			
			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";
		}
		else if(i == ITALIAN)		
		{
			// Italian (code 11) loads its art with suffix 11.
			inappbg = Resources.Load("inappbg/11") as Texture;			
			buyany = Resources.Load("inappbg/b11") as Texture;
			
			flag_se = Resources.Load("flag/italian_se") as Texture;
			flag_un = Resources.Load("flag/italian_un") as Texture;
			
			onetouchtext = Resources.Load("optiontext/one-touch11") as Texture;
			optiontext = Resources.Load("optiontext/option11") as Texture;
			helptext = Resources.Load("optiontext/help11") as Texture;
			abouttext = Resources.Load("optiontext/about11") as Texture;
			helpcontent = Resources.Load("optiontext/helpcontent11") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac11") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product11") as Texture;
			
			
			beginnermode = "Principiante";
			challengermode = "Sfidante";
			mastermode = "Esperto";
			exit = "Vuoi uscire dal gioco?";
			aboutcompany = "L'azienda";
			aboutproduct = "LL prodotto";
			moreapp = "Altre App";
			feedback = "Opinioni";
			removeadd = "Acquista/sblocca \n un'opzione";
			reset = "Vuoi ricominciare il gioco";
			
			
			warmupsubmode = "Riscaldamento";
			warmuptimersubmode = "Tempo per il \n riscaldamento";
			dotstodotssubmode = "Punti per punti";
			deadlydotssubmode = "Punti letali";
			doubletroublesubmode = "Difficoltà";
			timetroublesubmode = "Difficoltà con \n tempo";
			
			attempt = "Tentativo";
			attempts = "Tentativos";
			level = "Livello ";	
			l = "L ";	
			
			tutorial = "Tutorial";
			skip = "lascia";
			
			welldone = "Ben fatto !";
			levelfaied = "Livello non superato!";
			hintsleft = "Suggerimenti lasciati...";
			stoptimerleft = "Ferma i tempi...";
			unlimitedhintsleft = "Suggerimenti lasciati.....................   Illimitato";
			unlimitedstoptimerleft = "Ferma i tempi...........................   Illimitato";
			taptoplay = "Tocca per giocare";
			summarry = "Riassunto";
			
			
			
			buy = "Acquista";
			onetouchbuyfullgame = "One touch acquista \n tutto il gioco";
			unlockpowersbuypowers = "Sblocca poteri \n acquista poteri";
			tentimes = "10 volte";
			fiftytimes = "50 volte";
			hintunlimitedbutton = "Suggerimento \n Illimitato";
			stoptimerunlimitedbutton = "Ferma il \n tempo illimitato";
			unlockbutton = "sblocca poteri-\n acquista poteri";			
			soundon = "Suono On";
			soundoff = "Suono Off";
			vibrationon = "Vibrazione On ";
			vibrationoff = "Vibrazione Off";
			
			
			
			
			tutewarmuptext = "Disegna la figura senza staccare il dito dallo schermo.";
			tutewarmuptimertext = "Completa la figura nel tempo stabilito.";
			tutedotstodottext = "Crea la figura unnedo i punti";
			tutedeadlydottext = "Crea la figura unendo i punti nel tempo stabilito";			
			tutedoubletroubletext = "Tocca due volte oltre la Linea Blu per creare la figura ";
			tutedoubletroubletext1 = "Una volta disegnata la linea Arancione Scuro questa diventerà Arancione";
			tutetimetroubletext = "Tocca due volte oltre la Linea Blu per creare la figura nel tempo stabilito";
			tutetimetroubletext1 = "Una volta disegnata la linea Arancione Scuro questa diventerà Arancione.";
			
			
			
			email = "Email";
			feedbacksubmit = "Iscriviti";
			feedbackcancel = "Cancella";
			feedbacksuggestfeature = "Suggerisci un'opzione";
			feedbackreportproblem = "Esponi un problema";
			feedbackpostenquiry = "Pubblica una richiesta";
			
			feedback_writeyourfeedback = "Lascia la tua opinione";
			feedbackgiveyourfeedback = "Dacci la tua opinione";
			feedback_validemailid = "Inserisci un indirizzo e-mail valido.";
			feedback_recieved = "Abbiamo ricevuto la tua opinione";
			feedback_pleasetryaftersometime = "Per favore riprova tra alcuni secondi";
			feedback_wrongpass = "Wrong Password";

			
			
			poweredby = "progettato da";
			
			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";
		}
		else if(i == RUSSIAN)		
		{		
			
			// inapp
			inappbg = Resources.Load("inappbg/7") as Texture;			
			// Russian (code 7) loads its art with suffix 7.
			buyany = Resources.Load("inappbg/b7") as Texture;
			
			// textures
			flag_se = Resources.Load("flag/russian_se") as Texture;
			flag_un = Resources.Load("flag/russian_un") as Texture;
			
			onetouchtext = Resources.Load("optiontext/one-touch7") as Texture;
			optiontext = Resources.Load("optiontext/option7") as Texture;
			helptext = Resources.Load("optiontext/help7") as Texture;
			abouttext = Resources.Load("optiontext/about7") as Texture;
			helpcontent = Resources.Load("optiontext/helpcontent7") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac7") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product7") as Texture;
			
			
			// string
			beginnermode = "Начинающий";
			challengermode = "претендент";
			mastermode = "мастер";
			exit = "Вы хотите \n выйти из игры?";
			aboutcompany = "О компании";
			aboutproduct = "О продукте";
			moreapp = "Доп. приложения";
			feedback = "отзыв";
			removeadd = "Купить/ Разблоки- \n ровать функцию";
			reset = "сбросить игру";
			
			
			
			warmupsubmode = "Прогрев";
			warmuptimersubmode = "Таймер \n прогрева";
			dotstodotssubmode = "Точка в точку";
			deadlydotssubmode = "Смертельные \n точки";
			doubletroublesubmode = "Серьёзная \n опасность";
			timetroublesubmode = "Цейтнот";
			
			
			attempt = "Попы- \n тка";
			attempts = "Попы- \n тка";
			level = "Уровень ";	
			l = "L ";	
			
			tutorial = "Обучение";
			skip = "пропу- \n стить";
			
			welldone = "выполнено !";
			levelfaied = "Уровень не пройден!";
			hintsleft = "оставшиеся подсказки..";
			stoptimerleft = "Oстановить таймеры..";
			unlimitedhintsleft = "Oставшиеся подсказки...Неограниченно";
			unlimitedstoptimerleft = "Oстановить таймеры .Неограниченно";
			taptoplay = "Нажмите для \n начала игры";
			summarry = "Oбзор";
			
			
			
			buy = "Купить";
			onetouchbuyfullgame = "купить полную версию \n игры в одно касание";
			unlockpowersbuypowers = "разблокировать \n права-купить права";
			tentimes = "10 раз";
			fiftytimes = "50 раз";
			hintunlimitedbutton = "Подсказка \n Неограниченно";
			stoptimerunlimitedbutton = "Остановить тай- \n мер-неограниченно";
			unlockbutton = "разблокировать";			
			soundon = "Звук вкл.";
			soundoff = "Звук выкл.";
			vibrationon = "Вибрация вкл.";
			vibrationoff = "Вибрация выкл.";
			
			
			
			
			
			tutewarmuptext = "начертите форму, не отрывая пальца";
			tutewarmuptimertext = "закончите форму в течение заданного времени";
			tutedotstodottext = "создайте заданную форму, соединив точки";
			tutedeadlydottext = "создайте заданную форму, соединив точки в течение заданного времени";			
			tutedoubletroubletext = "Дотроньтесь дважды до голубой линии, чтобы создать заданную форму";
			tutedoubletroubletext1 = "Когда вы начертите тёмно-оранжевую линию, она станет оранжевой";
			tutetimetroubletext = "Дотроньтесь дважды до голубой линии, чтобы создать заданную форму в течение заданного времени";
			tutetimetroubletext1 = "Когда вы начертите тёмно-оранжевую линию, она станет оранжевой";
			
			
			
			
			email = "код электронной почты";
			feedbacksubmit = "Подписаться";
			feedbackcancel = "Отмена";
			feedbacksuggestfeature = "Предложить функцию";
			feedbackreportproblem = "Сообщить о проблеме";
			feedbackpostenquiry = "Оставить запрос";
			
			feedback_writeyourfeedback = "написать отзыв";
			feedbackgiveyourfeedback = "Оставьте отзыв";
			feedback_validemailid = "Ввести действительный идентификатор электронной почты";
			feedback_recieved = "Ваш отзыв был получен ";
			feedback_pleasetryaftersometime = "Попытайтесь еще раз чуть позже ";
			feedback_wrongpass = "Wrong Password";
			
			poweredby = "на платформе";
			
			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";
		}
		else if(i == TURKISH)		
		{
			
			
			// inapp
			inappbg = Resources.Load("inappbg/14") as Texture;			
			// Turkish (code 14) loads its art with suffix 14.
			buyany = Resources.Load("inappbg/b14") as Texture;
			
			// textures
			flag_se = Resources.Load("flag/turkish_se") as Texture;
			flag_un = Resources.Load("flag/turkish_un") as Texture;
			
			onetouchtext = Resources.Load("optiontext/one-touch14") as Texture;
			optiontext = Resources.Load("optiontext/option14") as Texture;
			helptext = Resources.Load("optiontext/help14") as Texture;
			abouttext = Resources.Load("optiontext/about14") as Texture;
			helpcontent = Resources.Load("optiontext/helpcontent14") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac14") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product14") as Texture;
			
			// string
			beginnermode = "Yeni Başlayan ";
			challengermode = "Meydan Okuyan";
			mastermode = "Usta";
			exit = "Oyundan çıkmak ister misiniz?";
			aboutcompany = "Şirket Hakkında";
			aboutproduct = "Ürün Hkkında";
			moreapp = "Daha Fazla Uygulama";
			feedback = "Geri Bildirim";
			removeadd = "Satın Al/Kilidi \n Aç Özelliği";
			reset = "Oyunu yeniden başlatmak \n ister misiniz?";
			
			
			warmupsubmode = "Isınma";
			warmuptimersubmode = "Isınma \n zamanlayıcısı";
			dotstodotssubmode = "Noktadan \n Noktaya";
			deadlydotssubmode = "Ölümcül \n Noktalar";
			doubletroublesubmode = "Çift Sorun";
			timetroublesubmode = "Süre Sorunu";
			
			attempt = "Deneme";
			attempts = "Denemes";
			level = "Seviye ";	
			l = "L ";	
			
			tutorial = "Öğretici";
			skip = "Atla";
			
			welldone = "Aferin!";
			levelfaied = "Seviye Başarısız Oldu!";
			hintsleft = "Ipuçları bırakıldı...";
			stoptimerleft = "Zamanlayıcıları durdur...";
			unlimitedhintsleft = "Ipuçları bırakıldı........................     Süresiz";
			unlimitedstoptimerleft = "Zamanlayıcıları durdur...........   Süresiz";
			taptoplay = "Oynamak için \n dokun";
			summarry = "özet";			
			
			buy = "Satın al";
			onetouchbuyfullgame = "tek dokunuş-oyunu \n tam olarak satın al";
			unlockpowersbuypowers = "güç tuşlarının kilidini \n aç-güç tuşlarını satın al" ;
			tentimes = "10 kez";
			fiftytimes = "50 kez";
			hintunlimitedbutton = "İpucu \n Süresiz";
			stoptimerunlimitedbutton = "Zamanlayıcıyı durdur  \n süresiz";
			unlockbutton = "kilidi aç";			
			soundon = "Ses Açık";
			soundoff = "Ses Kapalı";
			vibrationon = "Titreşim Açık";
			vibrationoff = "Titreşim Kapalı";
			
			
			
			tutewarmuptext = "Parmağınızı kaldırmadan şekli çizin";
			tutewarmuptimertext = "Verilen sürede şekli tamamlayın";
			tutedotstodottext = "Noktaları birleştirerek verilen şekli oluşturun";
			tutedeadlydottext = "Verilen sürede noktaları birleştirerek verilen şekli oluşturun";			
			tutedoubletroubletext = "Verilen şekli oluşturmak için Mavi Çizginin üzerine dokunun";
			tutedoubletroubletext1 = "Koyu Turuncu rengi çizdiğinizde, Turuncu olacaktır";
			tutetimetroubletext = "Verilen şekli verilen sürede oluşturmak için Mavi Çizginin üzerine dokunun";
			tutetimetroubletext1 = "Koyu Turuncu rengi çizdiğinizde, Turuncu olacaktır";
			
			
			email = "e-posta kimliği";
			feedbacksubmit = "Gönder";
			feedbackcancel = "İptal";
			feedbacksuggestfeature = "Bir özellik önerin";
			feedbackreportproblem = "Bir problemi rapor edin";
			feedbackpostenquiry = "Bir soru sorun";
			
			feedback_writeyourfeedback = "Lütfen geri bildiriminizi yazın ";
			feedbackgiveyourfeedback = "Geri bildirimde bulunun";
			feedback_validemailid = "lütfen geçerli e-posta kimliği girin ";
			feedback_recieved = "Geri Bildiriminiz alındı ";
			feedback_pleasetryaftersometime = "Lütfen Bir Süre Sonra Deneyin ";
			feedback_wrongpass = "Wrong Password";
			
			
			poweredby = "hizmet veren";
			
			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";
			
		}
		else if(i == KOREAN)		
		{
			// Korean (code 12) loads its art with suffix 12.
			inappbg = Resources.Load("inappbg/12") as Texture;			
			buyany = Resources.Load("inappbg/b12") as Texture;
			
			flag_se = Resources.Load("flag/korean_se") as Texture;
			flag_un = Resources.Load("flag/korean_un") as Texture;
			onetouchtext = Resources.Load("optiontext/one-touch12") as Texture;
			optiontext = Resources.Load("optiontext/option12") as Texture;
			helptext = Resources.Load("optiontext/help12") as Texture;
			abouttext = Resources.Load("optiontext/about12") as Texture;
			helpcontent = Resources.Load("optiontext/helpcontent12") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac12") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product12") as Texture;
			
			
			
			beginnermode = "입문자";
			challengermode = "도전자";
			mastermode = "숙련자";
			exit = "게임에서 나가시겠습니까?";
			aboutcompany = "회사 소개";
			aboutproduct = "제품 소개";
			moreapp = "앱 더보기";
			feedback = "피드백";
			removeadd = "구매/기능 잠금해제";
			reset = "게임을 초기화하시겠습니까?";
			
			warmupsubmode = "몸풀기";
			warmuptimersubmode = "몸풀기 타이머";
			dotstodotssubmode = "점연결";
			deadlydotssubmode = "죽음의 점연결";
			doubletroublesubmode = "더블 트러블";
			timetroublesubmode = "타임 트러블";	
			
			
			attempt = "시도";
			attempts = "시도";
			level = "수준 ";	
			l = "L ";	
			
			
			tutorial = "놀이방법";
			skip = "넘기기";
			
			
			welldone = "잘하셨습니다 !";
			levelfaied = "레벨 실패 !";
			hintsleft = "남은 힌트...";
			stoptimerleft = "타이머 중지...";
			unlimitedhintsleft = "남은 힌트............................   무제한";
			unlimitedstoptimerleft = "타이머 중지.....................   무제한";
			taptoplay = "플레이하려면 \n 탭하십시오.";
			summarry = "요약";
			
			buy = "구매";
			onetouchbuyfullgame = "원 터치 \n 풀 게임 구매";
			unlockpowersbuypowers = "파워 잠금해제 \n 파워 구매";
			tentimes = "10 번";
			fiftytimes = "50 번";
			hintunlimitedbutton = "힌트 \n 무제한";
			stoptimerunlimitedbutton = "타이머 멈추기 \n 무제한";
			unlockbutton = "잠금해제 ";			
			soundon = "소리 켜기";
			soundoff = "소리 끄기";
			vibrationon = "진동 켜기";
			vibrationoff = "진동 끄기";
			
			
			tutewarmuptext = "손가락을 떼지 않고 모양을 그리십시오.";
			tutewarmuptimertext = "주어진 시간 내에 모양을 완성하십시오.";
			tutedotstodottext = "점을 연결해 보기와 같은 모양을 만드십시오.";
			tutedeadlydottext = "주어진 시간에 점을 연결해 보기와 같은 모양을 만드십시오.";			
			tutedoubletroubletext = "파란 선은 두 번 사용해서 보기의 모양을 만드십시오.";
			tutedoubletroubletext1 = "진한 주황색 선을 그리고 나면 주황색이 됩니다.";
			tutetimetroubletext = "주어진 시간 내에 파란 선은 두 번 사용해서 보기의 모양을 만드십시오.";
			tutetimetroubletext1 = "진한 주황색 선을 그리고 나면 주황색이 됩니다.";
			
			
			
			email = "email 계정";
			feedbacksubmit = "제출";
			feedbackcancel = "취소";
			feedbacksuggestfeature = "기능 제안";
			feedbackreportproblem = "문제 보고";
			feedbackpostenquiry = "질문 보내기";
			
			feedback_writeyourfeedback = "피드백을 적어 주십시오";
			feedbackgiveyourfeedback = "피드백을 보내 주십시오.";
			feedback_validemailid = "유효한 email 아이디를 입력해 주십시오.";
			feedback_recieved = "피드백이 전달 되었습니다.";
			feedback_pleasetryaftersometime = "잠시 후에 다시 시도해 주십시오.";
			feedback_wrongpass = "Wrong Password";
			
			

			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";			
			
			
			// Set last in this branch, after the trial texts. Each assignment writes a different
			// field, so the order inside a branch has no effect.
			poweredby = "";
		}
		else if(i == JAPANESE)		
		{
			// Japanese (code 13) loads its art with suffix 13.
			inappbg = Resources.Load("inappbg/13") as Texture;			
			buyany = Resources.Load("inappbg/b13") as Texture;
			
			flag_se = Resources.Load("flag/japenese_se") as Texture;
			flag_un = Resources.Load("flag/japenese_un") as Texture;
			
			onetouchtext = Resources.Load("optiontext/one-touch13") as Texture;
			optiontext = Resources.Load("optiontext/option13") as Texture;
			helptext = Resources.Load("optiontext/help13") as Texture;
			abouttext = Resources.Load("optiontext/about13") as Texture;
			helpcontent = Resources.Load("optiontext/helpcontent13") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac13") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product13") as Texture;
			
			
			beginnermode = "ビギナー";
			challengermode = "チャレンジャー";
			mastermode = "マスター";
			exit = "ゲームを終了しますか？";
			aboutcompany = "会社について";
			aboutproduct = "製品について";
			moreapp = "その他アプリ";
			feedback = "フィードバック";
			removeadd = "機能を購入/ア \n ンロック";
			reset = "ゲームをリセットしますか";
			
			
			
			warmupsubmode = "ウォームアップ";
			warmuptimersubmode = "ウォームアッ \n プタイマー";
			dotstodotssubmode = "ドットトゥー \n ドット";
			deadlydotssubmode = "デッドリー \n ドット";
			doubletroublesubmode = "ダブルトラブル";
			timetroublesubmode = "タイムトラブル";
			
			
			
			attempt = "アテン- \n プト";
			attempts = "アテン- \n プト";
			level = "レベル ";	
			l = "L ";	
			
			
			tutorial = "チュートリアル";
			skip = "と ばす";
			
			welldone = "上 手にできました";
			levelfaied = "レベルに失敗しました！";
			hintsleft = "左ヒント...";
			stoptimerleft = "ストップタイマー...";
			unlimitedhintsleft = "左ヒント...........................   無制限";
			unlimitedstoptimerleft = "ストップタイマー.....   無制限";
			taptoplay = "タップしてプレー";
			summarry = "概要";
			
			
			buy = "購入";
			onetouchbuyfullgame = "ワンタッチ \n すべてのゲームを購入する";
			unlockpowersbuypowers = "パワーをアンロック \n パワーを購入する";
			tentimes = "10回";
			fiftytimes = "50回";
			// These two buttons use the same unlimited wording as the hints and stop timer
			// rows above.
			hintunlimitedbutton = "ヒント \n 無制限";
			stoptimerunlimitedbutton = "ストップタイマー \n 無制限";
			unlockbutton = "アンロック";			
			soundon = "音声オン";
			soundoff = "音声オフ";
			vibrationon = "バイブオン";
			vibrationoff = "バイブオフ";
			
			


			tutewarmuptext = "指 一本動かさずに形を描く";
			tutewarmuptimertext = "所定時間内に形を完成させる";
			tutedotstodottext = "点を結んで決められた形を作る";
			tutedeadlydottext = "所定時間内に点を結んで決められた形を作る";			
			tutedoubletroubletext = "青い線に2回触れて決められた形を作る";
			tutedoubletroubletext1 = "ダー クオレンジの線を引くとオレンジになります";
			tutetimetroubletext = "青い線に2回触れて所定時間内に決められた形を作る";
			tutetimetroubletext1 = "ダー クオレンジの線を引くとオレンジになります";

			
			email = "EメールID";
			feedbacksubmit = "送信";
			feedbackcancel = "キャンセル";
			feedbacksuggestfeature = "機能を提案する";
			feedbackreportproblem = "問題を報告する";
			feedbackpostenquiry = "質問を投稿する";
			
			feedback_writeyourfeedback = "ご意見、ご感想をお聞かせ下さい";
			feedbackgiveyourfeedback = "フィードバックを得る";
			feedback_validemailid = "有効な電子メールIDを入力して下さい";
			feedback_recieved = "ご意見、ご感想を受け取りました";
			feedback_pleasetryaftersometime = "しばらく時間をおいてからもう一度行って下さい";
			feedback_wrongpass = "Wrong Password";

			
			
			poweredby = "提供";
			
			trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			trialcontinuebutton = "Continue \n All feature with Ads";
		}
		else if(i == HINDI)		
		{
			// Hindi (code 15) loads its art with suffix 15. Besides the shared option images, it
			// loads every image field ending in hindi that this method assigns.
			inappbg = Resources.Load("inappbg/15") as Texture;			
			buyany = Resources.Load("inappbg/b15") as Texture;
			
			flag_se = Resources.Load("flag/hindi_se") as Texture;
			flag_un = Resources.Load("flag/hindi_un") as Texture;
			
			onetouchtext = Resources.Load("optiontext/one-touch15") as Texture;
			optiontext = Resources.Load("optiontext/option15") as Texture;
			helptext = Resources.Load("optiontext/help15") as Texture;
			abouttext = Resources.Load("optiontext/about15") as Texture;
			helpcontent = Resources.Load("optiontext/helpcontent15") as Texture;
			aboutcompanypage = Resources.Load("optiontext/ac15") as Texture;
			aboutproductpage = Resources.Load("optiontext/about_product15") as Texture;
			
			// Images for the result and HUD labels, loaded from the "hindi texture" folder. The
			// matching strings are assigned a few lines below as well, so both the image and the
			// text version hold Hindi.
			welldonehindi = Resources.Load("hindi texture/well_done") as Texture;
			levefailhindi = Resources.Load("hindi texture/level_failed") as Texture;
			summaryhindi = Resources.Load("hindi texture/summary") as Texture;			
			
			hintslefthindi = Resources.Load("hindi texture/Hints-Left") as Texture;
			stoptimerlefthindi = Resources.Load("hindi texture/Top-Timer") as Texture;
			hintsleftunlimitedhindi = Resources.Load("hindi texture/Hints-Unlimited") as Texture;
			stoptimerleftunlimitedhindi = Resources.Load("hindi texture/Time-Unlimited") as Texture;
			levelhindi = Resources.Load("hindi texture/level") as Texture;
			lhindi = Resources.Load("hindi texture/l") as Texture;
			taptoplayhindi = Resources.Load("hindi texture/Tap-to-Play_un") as Texture;
			unlockhindi = Resources.Load("hindi texture/Unlock") as Texture;
			
			beginnermode = "नौसिखिया";
			challengermode = "चुनौती देने वाला";
			mastermode = "निपुण व्यक्ति";
			exit = "क्या आप खेल (गेम) छोड़ना चाहते हैं?";
			aboutcompany = "कंपनी के विषय में";
			aboutproduct = "उत्पाद के विषय में";
			moreapp = "और अधिक ऐप्स";
			feedback = "फीडबैक";
			removeadd = "विशेष लक्षणों को \n खरीदें/प्रकट करें";
			reset = "क्या आप खेल (गेम) को रिसेट करना चाहते हैं?";
			
			
			// Each sub-mode name is a single space, not a translation.
			warmupsubmode = " ";
			warmuptimersubmode = " ";
			dotstodotssubmode = " ";
			deadlydotssubmode = " ";
			doubletroublesubmode = " ";
			timetroublesubmode = " ";
			
			// Only attempt is set here, so attempts keeps the previous language's value.
			attempt = "प्रयास";
			level = "लेवल ";	
			l = "एल ";	
			
			tutorial = "शिक्षण \n ( ट्यूटोरियल)";
			skip = "";
			
			welldone = "शाबाश!";
			levelfaied = "लेवल विफल!";
			hintsleft = "संकेत छोड़ दिया गया";
			stoptimerleft = "स्टॉप टाइमर्स छोड़ दिया गया";
			unlimitedhintsleft = "संकेत छोड़ दिया गया असीमित";
			unlimitedstoptimerleft = "स्टॉप टाइमर्स छोड़ दिया गया असीमित";
			taptoplay = "खेलने के लिए \n थपथपाएँ";
			summarry = "सारांश";
			
			
			// Purchase labels are loaded as images. Their string counterparts are left unassigned
			// and keep the previous language's text.
			buyhindi = Resources.Load("hindi texture/buy") as Texture;			
			onetouchbuyfullgamehindi = Resources.Load("hindi texture/one") as Texture;
			unlockpowersbuypowershindi = Resources.Load("hindi texture/unlock-mode") as Texture;
			tentimeshindi = Resources.Load("hindi texture/10times") as Texture;
			fiftytimeshindi = Resources.Load("hindi texture/50-times") as Texture;
			hintunlimitedbuttonhindi = Resources.Load("hindi texture/hint_un") as Texture;
			stoptimerunlimitedbuttonhindi = Resources.Load("hindi texture/stop_timer") as Texture;
			// unlockbutton is still set as text, alongside the unlockhindi image loaded above.
			unlockbutton = "प्रकट करना";
			soundon = "ध्वनि चालू";
			soundoff = "ध्वनि बंद";
			vibrationon = "कंपन चालू";
			vibrationoff = "कंपन बंद";
			
			
			tutewarmuptext = "अँगुली को उठाए बिना आकृति बनाएँ";
			tutewarmuptimertext = "दिए समय के भीतर आकृति को पूरा करें";
			tutedotstodottext = "बिन्दुओं को जोड़ कर दी हुई आकृति का निर्माण करें";
			tutedeadlydottext = "दिए हुए समय के भीतर बिन्दुओं को जोड़ कर दी हुई आकृति का निर्माण करें";			
			tutedoubletroubletext = "दी हुई आकृति तैयार करने के लिए नीली रेखा को दो बार स्पर्श करें";
			tutedoubletroubletext1 = "एक बार गहरे नारंगी रंग की रेखा खींच लेने पर यह नारंगी रंग का हो जाएगा";
			tutetimetroubletext = "दी हुई आकृति तैयार करने के लिए नीली रेखा को दो बार स्पर्श करें";
			tutetimetroubletext1 = "एक बार गहरे नारंगी रंग की रेखा खींच लेने पर यह नारंगी रंग का हो जाएगा";
			
			// Placeholder values for the feedback strings. The readable versions are the
			// engine-hindi images loaded at the end of this branch.
			email = " ";
			feedbacksubmit = " ";
			feedbackcancel = " ";
			feedbacksuggestfeature = " . ";
			feedbackreportproblem = " . ";
			feedbackpostenquiry = " . ";
			feedback_writeyourfeedback = " . ";
			feedbackgiveyourfeedback = " . ";
			feedback_validemailid = " . ";
			feedback_recieved = " . ";
			feedback_pleasetryaftersometime = " . ";
			feedback_wrongpass = " . ";

			poweredby = "";
			
			// poweredby is emptied above and this image is loaded in its place. The image comes
			// from engine-hindi rather than "hindi texture".
			poweredbyhindi = Resources.Load("engine-hindi/power-by") as Texture;
	

			// The feedback images come from engine-hindi. Only this branch assigns them, so they
			// stay loaded after a switch to another language.
			feedbackcancelhindi = Resources.Load("engine-hindi/Cancel") as Texture;
			feedbacksubmithindi = Resources.Load("engine-hindi/Submit") as Texture;
			feedbacksuggestfeaturehindi = Resources.Load("engine-hindi/Suggest-a-feature") as Texture;
			feedbackreportproblemhindi = Resources.Load("engine-hindi/Report-a-problem") as Texture;
			feedbackpostenquiryhindi = Resources.Load("engine-hindi/Post-an-Enquiry") as Texture;
			feedback_writeyourfeedbackhindi = Resources.Load("engine-hindi/Please-write-your-feedback") as Texture;
			feedbackgiveyourfeedbackhindi = Resources.Load("engine-hindi/Give-your-feedback-Header") as Texture;	
			feedback_validemailidhindi = Resources.Load("engine-hindi/Please-enter-a-valid-email-id") as Texture;
			feedback_recievedhindi = Resources.Load("engine-hindi/your-feedback-has-been-received") as Texture;
			feedback_pleasetryaftersometimehindi = Resources.Load("engine-hindi/please-try-after-some-time") as Texture;
			
		}
	}
}
