/*
 * Sets a fixed group of static display strings on JalvonixEngineData to the wording for one
 * language chosen by an integer code: the trial prompt, the wait-timer prompt, and the buy-app,
 * more-apps, review and update alert labels. localisationdata switches on that code. Each case
 * from 0 to 14 overwrites the same twenty members. Case 15 writes English prompt text, blanks the
 * rest and also writes moreappheader. Nothing is returned; the static members are the only state
 * and are shared by every instance and caller, so whichever call ran last decides what any reader
 * of them sees. Codes outside 0 to 15 leave every member as it was.
 */
using UnityEngine;

public partial class JalvonixEngineData : MonoBehaviour {

	/// <summary>
	/// Being static, it touches no instance state and can be called before any JalvonixEngineData
	/// object exists, and its writes are seen through every instance at once. Each call replaces
	/// values instead of merging them. For example, localisationdata(3) followed by
	/// localisationdata(0) leaves no case 3 text in any of the twenty members, because case 0
	/// writes all twenty again. A call like this has to run before anything reads the strings, or
	/// readers see whatever the members held beforehand.
	/// </summary>
	public static void localisationdata(int Localvalue)
	{
		// There is no default branch, so a code such as -1 or 16 matches nothing, no member is
		// written and no error is raised; the strings keep whatever they held before the call.
		// Each case ends with break, so no language block falls through into the next.
		switch(Localvalue)
		{		
			//Trial value
			case 0:
			//english
			// Text For Trial tdy
			trialperiodcontent     ="Buy & Remove 'Ads & Delays' from this \n 'Ads Supported' Free App! \n We appreciate your Support very much :)";
			// Each \n inside a literal is a real line break in the stored string, so this label
			// holds two lines; the spaces on either side of it stay in the text because nothing
			// trims it.
			trialbuyunlockbutton   ="Buy/Unlock \n Ads free version";
			trialcontinuebutton    ="Continue \n All feature with Ads";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="Buy Now";
			waittimercontinuebutton="Continue";
			// waittimercontent and largewaittimercontent receive identical literals here and in
			// every other case, so both wait-timer views show the same message; editing one
			// literal without the other makes them differ for that language only.
			waittimercontent       ="If you love this game,Buy & Remove Ads. \n Thanks for your Support!";
			largewaittimercontent  ="If you love this game,Buy & Remove Ads. \n Thanks for your Support!";
			// intwaittimercontent and rectwaittimercontent are set to string.Empty in all sixteen
			// cases, so after any matched call they are empty, not null, whatever they held
			// before.
			intwaittimercontent    =string.Empty;
			rectwaittimercontent   =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="Write a Review";
			buyappmoreappsbutton    ="More Apps";
			// buyappheader is empty in case 0 only among cases 0 to 14; cases 1 to 14 give it a
			// heading, and case 15 blanks it again.
			buyappheader            =string.Empty; 
			poweredby               ="Powered By";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="Buy App";
			// moreappbuyappbutton gets text here while buyappheader above is empty, so in case 0
			// the two buy-app labels do not share a value, unlike several later cases where they
			// receive the same literal.
			moreappgetnowbutton     ="Get Now";

			// Text For ReviewAlert tdy 
			postreview              ="Post Review";

			// Text For UpdateAlert tdy
			newversionfound         ="New Version Found";
			// newversionfound, downloadnewversion, downloadbutton and Exitbutton form the
			// update-alert group; every case writes all four, and case 15 writes all four as empty
			// strings.
			downloadnewversion      ="Download new version";
			downloadbutton          ="Download";
			Exitbutton              ="Exit";
			// After this break control leaves the switch with all twenty members holding case 0
			// text; moreappheader is not among them and keeps its earlier value.
			break;
			// Cases 1 to 14 repeat the twenty assignments of case 0 in the same order. A new
			// display member therefore has to be written in every block, case 15 included, or any
			// language that omits it keeps the text left by the previous call.
			case 1:
			//spanish
			// Text For Trial tdy
			trialperiodcontent     ="comprar y eliminar 'anuncios y retrasos' de esta  \n aplicaciÃ³n gratuita 'patrocinada por anuncios'  \n Apreciamos mucho tu apoyo :-)";
			// No trimming, formatting or lookup happens here; every member receives its literal
			// exactly as written, characters, spacing and line breaks included.
			trialbuyunlockbutton   ="comprar/desbloquear \n versiÃ³n gratuita con anuncios";
			trialcontinuebutton    ="Continuar en modo \n completo con anuncios";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="comprar ahora";
			waittimercontinuebutton="continuar";
			// The trailing space at the end of this message is stored with it, since nothing trims
			// the value.
			waittimercontent       ="si te encanta el juego, compra la aplicaciÃ³n y elimina los anuncios. \n Gracias por tu apoyo ";
			largewaittimercontent  ="si te encanta el juego, compra la aplicaciÃ³n y elimina los anuncios. \n Gracias por tu apoyo ";
			intwaittimercontent    =string.Empty;
			rectwaittimercontent   =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="escribir una \n crÃ\u00ADtica";
			buyappmoreappsbutton    ="mÃ¡s aplicaciones";
			// buyappheader and moreappbuyappbutton differ here only by the \n in the latter; they
			// are separate literals, so changing one does not change the other.
			buyappheader            ="comprar aplicaciÃ³n"; 
			poweredby               ="respaldado por";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="comprar \n aplicaciÃ³n";
			moreappgetnowbutton     ="conseguir ahora";

			// Text For ReviewAlert tdy 
			postreview              ="enviar crÃ\u00ADtica";

			// Text For UpdateAlert tdy
			newversionfound         ="Se ha encontrado una nueva versiÃ³n.";
			downloadnewversion      ="descargar la Ãºltima versiÃ³n";
			downloadbutton          ="descargar";
			Exitbutton              ="salir ";
			break;
			case 2:
			//portugessa
			// Text For Trial tdy
			trialperiodcontent     ="comprar e remover ";
			// As in case 1, the buy/unlock and continue labels each contain one \n, splitting them
			// over two lines.
			trialbuyunlockbutton   ="comprar/desbloquear \n a versÃ£o sem anÃºncios";
			trialcontinuebutton    ="Continuar - todas \n as funÃ§Ãµes com anÃºncios";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="comprar agora";
			waittimercontinuebutton="continuar";
			waittimercontent       ="se gosta deste jogo, compre-o e remova os anÃºncios. \n Obrigada pelo apoio";
			largewaittimercontent  ="se gosta deste jogo, compre-o e remova os anÃºncios. \n Obrigada pelo apoio";
			intwaittimercontent    =string.Empty;
			rectwaittimercontent   =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="escreva um \n comentÃ¡rio";
			buyappmoreappsbutton    ="mais aplicaÃ§Ãµes";
			buyappheader            ="comprar aplicaÃ§Ã£o"; 
			poweredby               ="carregado por";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="comprar \n aplicaÃ§Ã£o";
			// moreappgetnowbutton is one line here, while postreview below breaks over two.
			moreappgetnowbutton     ="obter agora";

			// Text For ReviewAlert tdy 
			postreview              ="postar \n comentÃ¡rio";

			// Text For UpdateAlert tdy
			newversionfound         ="Nova versÃ£o encontrada";
			downloadnewversion      ="fazer download da nova versÃ£o";
			downloadbutton          ="fazer download";
			Exitbutton              ="sair";
			break;
			// In this case postreview receives the same text as buyappwriteareviewbutton, so the
			// review-alert button and the buy-app review button read alike for this language.
			case 3:
			//malay
			// Text For Trial tdy
			trialperiodcontent     ="beli dan tanggalkan iklan & hh daripada app bebas \n 'iklan sokongan'!  Kami sangat \n menghargai sokongan anda :)";
			trialbuyunlockbutton   ="beli/buka \n versi tanpa iklan";
			trialcontinuebutton    ="Teruskan semua \n ciri-ciri dengan iklan";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="beli sekarang";
			waittimercontinuebutton="teruskan";
			waittimercontent       ="jika anda sukakan permainan ini, beli dan tanggalkan iklan. \n Terima akasih atas sokongan anda";
			largewaittimercontent  ="jika anda sukakan permainan ini, beli dan tanggalkan iklan. \n Terima akasih atas sokongan anda";
			intwaittimercontent    =string.Empty;
			rectwaittimercontent   =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="tuliskan \n pemerhatian";
			buyappmoreappsbutton    ="lebih app";
			// buyappheader and moreappbuyappbutton get the same literal here, as they also do in
			// cases 4, 5, 6, 8, 9, 10, 11, 12 and 13.
			buyappheader            ="beli app"; 
			poweredby               ="dikuasakan oleh";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="beli app";
			moreappgetnowbutton     ="dapatkan \n sekarang";

			// Text For ReviewAlert tdy 
			postreview              ="tuliskan \n pemerhatian";

			// Text For UpdateAlert tdy
			newversionfound         ="Versi baru dijumpai";
			downloadnewversion      ="muat turun versi baru";
			downloadbutton          ="muat turun";
			Exitbutton              ="keluar";
			break;
			// Several strings in this block end with a space, and newversionfound ends with a full
			// stop; both are kept unchanged in the stored values.
			case 4:
			//arabic
			// Text For Trial tdy
			trialperiodcontent     ="Ø§Ø´ØªØ±ÙŠ ÙˆÙ‚Ù… Ø¨Ø¥Ø²Ø§Ù„Ø© ads&delays  Ù…Ù† Ù‡Ø°Ø§ ads supported! \n Ø¥Ù†Ù†Ø§ Ù†Ù‚ÙŠÙ… Ø¯Ø¹Ù…ÙƒÙ… ÙƒØ«ÙŠØ±Ø§Ù‹ ";
			trialbuyunlockbutton   ="Ø§Ø´ØªØ±ÙŠ /   Ù†Ø³Ø®Ø© Ù…Ø¬Ø§Ù†ÙŠØ© Ù…Ù†  \n unlock -ads";
			trialcontinuebutton    ="Ø§Ø³ØªÙ…Ø± - Ø¬Ù…ÙŠØ¹ \n Ø§Ù„Ø³Ù…Ø§Øª Ù…Ø¹ Ø§Ù„Ø¥Ø¹Ù„Ø§Ù†Ø§Øª ";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="Ø§Ø´ØªØ±ÙŠ Ø§Ù„Ø¢Ù† ";
			waittimercontinuebutton="Ø§Ø³ØªÙ…Ø± ";
			waittimercontent       ="Ø¥Ø°Ø§ Ø£Ø\u00ADØ¨Ø¨ØªÙ… Ù‡Ø°Ù‡ \n Ø§Ù„Ù„Ø¹ÙŠØ©ØŒ Ù‚Ù… Ø¨Ø§Ù„Ø´Ø±Ø§Ø¡ ÙˆØ´ÙƒØ±Ø§Ù‹ Ù„Ø¯Ø¹Ù…ÙƒÙ… ";
			largewaittimercontent  ="Ø¥Ø°Ø§ Ø£Ø\u00ADØ¨Ø¨ØªÙ… Ù‡Ø°Ù‡ \n Ø§Ù„Ù„Ø¹ÙŠØ©ØŒ Ù‚Ù… Ø¨Ø§Ù„Ø´Ø±Ø§Ø¡ ÙˆØ´ÙƒØ±Ø§Ù‹ Ù„Ø¯Ø¹Ù…ÙƒÙ… ";
			intwaittimercontent    =string.Empty;
			rectwaittimercontent   =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="Ø§ÙƒØªØ¨ Ù…Ù†Ø´ÙˆØ± ";
			buyappmoreappsbutton    ="Ø§Ù„Ù…Ø²ÙŠØ¯ Ù…Ù†  \n Ø§Ù„ØªØ·Ø¨ÙŠÙ‚Ø§Øª ";
			buyappheader            ="Ø§Ø´ØªØ±ÙŠ Ø§Ù„ØªØ·Ø¨ÙŠÙ‚ "; 
			poweredby               ="Ù…Ø¯Ø¹ÙˆÙ… Ù…Ù† ";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="Ø§Ø´ØªØ±ÙŠ Ø§Ù„ØªØ·Ø¨ÙŠÙ‚ ";
			moreappgetnowbutton     ="Ø§Ø\u00ADØµÙ„ Ø¹Ù„ÙŠÙ‡Ø§ Ø§Ù„Ø¢Ù† ";

			// Text For ReviewAlert tdy 
			postreview              ="Ù…Ø±Ø§Ø¬Ù‡Ø¹Ø© Ø§Ù„Ù…Ù†Ø´ÙˆØ± ";

			// Text For UpdateAlert tdy
			newversionfound         ="Ù†Ø³Ø®Ø© Ø¬Ø¯ÙŠØ¯Ø© Ù…ÙˆØ¬ÙˆØ¯Ø©.";
			downloadnewversion      ="Ø\u00ADÙ…Ù‹Ù„ Ù†Ø³Ø®Ø© Ø¬Ø¯ÙŠØ¯Ø© ";
			downloadbutton          ="Ø\u00ADÙ…Ù‹Ù„ ";
			Exitbutton              ="Ø®Ø±ÙˆØ¬ ";
			break;
			// The trial paragraph here contains one \n where the case 0 paragraph contains two, so
			// it is laid out in two lines rather than three.
			case 5:
			//chinese
			// Text For Trial tdy
			trialperiodcontent     ="è´\u00ADä¹°å¹¶å°†â€œå¹¿å‘Šå’Œå»¶è¿Ÿâ€\u009Dä»Žè¿™ä¸ªâ€œæ”¯æŒ\u0081å¹¿å‘Šâ€\u009Dçš„å…\u008Dè´¹åº” \n ç”¨ç¨‹åº\u008Fä¸\u00ADç§»é™¤ï¼\u0081æˆ‘ä»¬é\u009Džå¸¸æ„Ÿè°¢æ‚¨çš„æ”¯æŒ\u0081ï¼šï¼‰";
			trialbuyunlockbutton   ="è´\u00ADä¹°/è§£é”\u0081æ²¡æœ‰å¹¿ \n å‘Šçš„ç‰ˆæœ¬";
			trialcontinuebutton    ="ç»§ç»\u00AD-æœ‰å¹¿ \n å‘Šçš„æ‰€æœ‰ç‰¹è‰²";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="çŽ°åœ¨è´\u00ADä¹°";
			waittimercontinuebutton="ç»§ç»\u00AD";
			waittimercontent       ="å¦‚æžœæ‚¨å–œæ¬¢è¿™æ¬¾æ¸¸æˆ\u008Fï¼Œè¯·è´\u00ADä¹°å’Œç§»é™¤å¹¿å‘Šã€‚\n è°¢è°¢æ‚¨çš„æ”¯æŒ\u0081";
			largewaittimercontent  ="å¦‚æžœæ‚¨å–œæ¬¢è¿™æ¬¾æ¸¸æˆ\u008Fï¼Œè¯·è´\u00ADä¹°å’Œç§»é™¤å¹¿å‘Šã€‚\n è°¢è°¢æ‚¨çš„æ”¯æŒ\u0081";
			intwaittimercontent    =string.Empty;
			rectwaittimercontent   =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="å†™ä¸€ä¸ªè¯„è®º";
			buyappmoreappsbutton    ="æ›´å¤šåº”ç”¨ç¨‹åº\u008F";
			buyappheader            ="è´\u00ADä¹°åº”ç”¨ç¨‹åº\u008F"; 
			poweredby               ="æŠ€æœ¯æ”¯æŒ\u0081";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="è´\u00ADä¹°åº”ç”¨ç¨‹åº\u008F";
			moreappgetnowbutton     ="çŽ°åœ¨å¾—åˆ°";

			// Text For ReviewAlert tdy 
			postreview              ="å\u008F‘è¡¨è¯„è®º";

			// Text For UpdateAlert tdy
			newversionfound         ="å\u008F‘çŽ°æ–°ç‰ˆæœ¬.";
			downloadnewversion      ="ä¸‹è½½æ–°ç‰ˆæœ¬ ";
			downloadbutton          ="ä¸‹è½½";
			Exitbutton              ="é€€å‡º";
			break;
			// The trial paragraph in this case has two \n breaks, matching the three-line layout
			// of case 0.
			case 6:
			//French-France
			// Text For Trial tdy
			trialperiodcontent     ="achetez et supprimer 'pubs & dÃ©lais' de cette appli gratuite \n 'soutenue par la pubg'! Nous apprÃ©cions \n beaucoup votre soutien :)";
			trialbuyunlockbutton   ="acheter/dÃ©verrouiller \n la version sans pub";
			trialcontinuebutton    ="Fonction \n poursuivre sans pub";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="acheter maintenant";
			waittimercontinuebutton="continuer";
			waittimercontent       ="Si vous aimez ce jeu, achtez-le et supprimez les pubs. \n Merci pour votre soutien.";
			largewaittimercontent  ="Si vous aimez ce jeu, achtez-le et supprimez les pubs. \n Merci pour votre soutien.";
			intwaittimercontent    =string.Empty;
			rectwaittimercontent   =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="Ã©crire un \n commentaire";
			buyappmoreappsbutton    ="plus d'applis";
			buyappheader            ="acheter l'appli_"; 
			poweredby               ="fonctionnant avec";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="acheter l'appli_";
			moreappgetnowbutton     ="obtenir \n maintenant";

			// Text For ReviewAlert tdy 
			postreview              ="poster un \n commentaire";

			// Text For UpdateAlert tdy
			newversionfound         ="Nouvelle version trouvÃ©e";
			downloadnewversion      ="tÃ©lÃ©charger la nouvelle version";
			downloadbutton          ="tÃ©lÃ©charger";
			Exitbutton              ="quitter";
			break;
			// moreappbuyappbutton here carries a \n that buyappheader lacks, the same split seen
			// in cases 1, 2 and 14, so these two members hold different values in this language.
			case 7:
			//Russian
			// Text For Trial tdy
			trialperiodcontent     ="ÐºÑƒÐ¿Ð¸Ñ‚Ðµ Ð¸ Ð¸Ð·Ð±Ð°Ð²ÑŒÑ‚Ðµ Ñ\u008DÑ‚Ð¾ Ð±ÐµÑ\u0081Ð¿Ð»Ð°Ñ‚Ð½Ð¾Ðµ Ð¿Ñ€Ð¸Ð»Ð¾Ð¶ÐµÐ½Ð¸Ðµ, ÐºÐ¾Ñ‚Ð¾Ñ€Ð¾Ðµ \n 'Ð¿Ð¾Ð´Ð´ÐµÑ€Ð¶Ð¸Ð²Ð°ÐµÑ‚ Ð¿Ð¾ÐºÐ°Ð· Ñ€ÐµÐºÐ»Ð°Ð¼Ñ‹', Ð¾Ñ‚ 'Ñ€ÐµÐºÐ»Ð°Ð¼Ñ‹ Ð¸ Ð·Ð°Ð´ÐµÑ€Ð¶ÐµÐº'! \n ÐœÑ‹ Ð¾Ñ‡ÐµÐ½ÑŒ Ñ†ÐµÐ½Ð¸Ð¼ Ð’Ð°ÑˆÑƒ Ð¿Ð¾Ð´Ð´ÐµÑ€Ð¶ÐºÑƒ :)";
			trialbuyunlockbutton   ="ÐºÑƒÐ¿Ð¸Ñ‚ÑŒ/Ñ€Ð°Ð·Ð±Ð»Ð¾ÐºÐ¸Ñ€Ð¾Ð²Ð°Ñ‚ÑŒ \n Ð²ÐµÑ€Ñ\u0081Ð¸ÑŽ Ð±ÐµÐ· Ñ€ÐµÐºÐ»Ð°Ð¼Ñ‹";
			trialcontinuebutton    ="ÐŸÑ€Ð¾Ð´Ð¾Ð»Ð¶Ð¸Ñ‚ÑŒ-Ð²Ñ\u0081Ðµ \n Ñ„ÑƒÐ½ÐºÑ†Ð¸Ð¸ Ñ\u0081 Ñ€ÐµÐºÐ»Ð°Ð¼Ð¾Ð¹";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="ÐºÑƒÐ¿Ð¸Ñ‚ÑŒ Ñ\u0081ÐµÐ¹Ñ‡Ð°Ñ\u0081";
			waittimercontinuebutton="Ð¿Ñ€Ð¾Ð´Ð¾Ð»Ð¶Ð¸Ñ‚ÑŒ";
			waittimercontent       ="ÐµÑ\u0081Ð»Ð¸ Ð²Ð°Ð¼ Ð¿Ð¾Ð½Ñ€Ð°Ð²Ð¸Ð»Ð°Ñ\u0081ÑŒ Ñ\u008DÑ‚Ð° Ð¸Ð³Ñ€Ð°, ÐºÑƒÐ¿Ð¸Ñ‚Ðµ ÐµÐµ Ð¸ Ð¸Ð·Ð±Ð°Ð²ÑŒÑ‚ÐµÑ\u0081ÑŒ Ð¾Ñ‚ Ñ€ÐµÐºÐ»Ð°Ð¼Ñ‹. \n Ð¡Ð¿Ð°Ñ\u0081Ð¸Ð±Ð¾ Ð·Ð° Ð’Ð°ÑˆÑƒ Ð¿Ð¾Ð´Ð´ÐµÑ€Ð¶ÐºÑƒ ";
			largewaittimercontent  ="ÐµÑ\u0081Ð»Ð¸ Ð²Ð°Ð¼ Ð¿Ð¾Ð½Ñ€Ð°Ð²Ð¸Ð»Ð°Ñ\u0081ÑŒ Ñ\u008DÑ‚Ð° Ð¸Ð³Ñ€Ð°, ÐºÑƒÐ¿Ð¸Ñ‚Ðµ ÐµÐµ Ð¸ Ð¸Ð·Ð±Ð°Ð²ÑŒÑ‚ÐµÑ\u0081ÑŒ Ð¾Ñ‚ Ñ€ÐµÐºÐ»Ð°Ð¼Ñ‹. \n Ð¡Ð¿Ð°Ñ\u0081Ð¸Ð±Ð¾ Ð·Ð° Ð’Ð°ÑˆÑƒ Ð¿Ð¾Ð´Ð´ÐµÑ€Ð¶ÐºÑƒ ";
			intwaittimercontent    =string.Empty;
			rectwaittimercontent   =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="Ð½Ð°Ð¿Ð¸Ñ\u0081Ð°Ñ‚ÑŒ \n Ð¾Ñ‚Ð·Ñ‹Ð²";
			buyappmoreappsbutton    ="Ð±Ð¾Ð»ÑŒÑˆÐµ \n Ð¿Ñ€Ð¸Ð»Ð¾Ð¶ÐµÐ½Ð¸Ð¹";
			buyappheader            ="ÐºÑƒÐ¿Ð¸Ñ‚ÑŒ Ð¿Ñ€Ð¾Ð³Ñ€Ð°Ð¼Ð¼Ñƒ"; 
			poweredby               ="Ð½Ð° Ð¿Ð»Ð°Ñ‚Ñ„Ð¾Ñ€Ð¼Ðµ";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="ÐºÑƒÐ¿Ð¸Ñ‚ÑŒ \n Ð¿Ñ€Ð¾Ð³Ñ€Ð°Ð¼Ð¼Ñƒ";
			moreappgetnowbutton     ="Ð¿Ð¾Ð»ÑƒÑ‡Ð¸Ñ‚ÑŒ \n Ñ\u0081ÐµÐ¹Ñ‡Ð°Ñ\u0081";

			// Text For ReviewAlert tdy 
			postreview              ="Ð´Ð¾Ð±Ð°Ð²Ð¸Ñ‚ÑŒ \n Ð¾Ñ‚Ð·Ñ‹Ð²";

			// Text For UpdateAlert tdy
			newversionfound         ="Ð\u009DÐ°Ð¹Ð´ÐµÐ½Ð° Ð½Ð¾Ð²Ð°Ñ\u008F Ð²ÐµÑ€Ñ\u0081Ð¸Ñ\u008F ";
			downloadnewversion      ="Ñ\u0081ÐºÐ°Ñ‡Ð°Ñ‚ÑŒ Ð½Ð¾Ð²ÑƒÑŽ Ð²ÐµÑ€Ñ\u0081Ð¸ÑŽ";
			downloadbutton          ="Ñ\u0081ÐºÐ°Ñ‡Ð°Ñ‚ÑŒ";
			Exitbutton              ="Ð²Ñ‹Ð¹Ñ‚Ð¸ ";
			break;
			// The trial paragraph here starts with a space, which remains the first character of
			// the stored value.
			case 8:
			// German
			// Text For Trial tdy
			trialperiodcontent     =" 'Anzeigen & VerÃ¼Ã¶gerungen' von dieser 'anzeigeunterstÃ¼tzten' \n kostenlosen Applikation kaufen und entfernen! \n Wit schÃ¤tzen Ihre UnterstÃ¼tzung :)";
			trialbuyunlockbutton   ="kaufen oder aufschlieÃŸen \n kostenlose Version ohne Anzeigen";
			trialcontinuebutton    ="Alle Funktionen \n mit Merkmalen fortsetzen";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="jetzt kaufen";
			waittimercontinuebutton="Weitergehen";
			waittimercontent       ="Wenn Sie dieses Spiel lieben, Anzeigen kaufen und entfernen. \n Vielen Dank fÃ¼r Ihre UnterstÃ¼tzung";
			largewaittimercontent  ="Wenn Sie dieses Spiel lieben, Anzeigen kaufen und entfernen. \n Vielen Dank fÃ¼r Ihre UnterstÃ¼tzung";
			intwaittimercontent    =string.Empty;
			rectwaittimercontent   =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="Eine Bewertung \n schreiben";
			// buyappmoreappsbutton is single-line here, unlike the two-line review label just
			// above it.
			buyappmoreappsbutton    ="mehr Applikationen";
			buyappheader            ="Applikation kaufen"; 
			poweredby               ="bereitgestellt von";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="Applikation kaufen";
			moreappgetnowbutton     ="jetzt bekommen";

			// Text For ReviewAlert tdy 
			postreview              ="Beitrag \n schreiben";

			// Text For UpdateAlert tdy
			newversionfound         ="Neue Version gefunden";
			downloadnewversion      ="neue Version herunterladen";
			downloadbutton          ="Herunterladen";
			Exitbutton              ="Ausgang";
			break;
			// Only moreappgetnowbutton among the buy-app and more-apps labels contains a \n in
			// this case; the rest are single-line.
			case 9:
			// Indonesian
			// Text For Trial tdy
			trialperiodcontent     ="Beli dan hilangkan 'iklan' dari aplikasi gratis ini!  \n Terima kasih banyak atas dukungan Anda :)";
			trialbuyunlockbutton   ="Beli versi \n bebas iklan";
			trialcontinuebutton    ="Lanjut-semua  \n fitur dengan iklan";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="Beli sekarang";
			waittimercontinuebutton="Lanjut";
			waittimercontent       ="Jika Anda suka permainan ini, beli dan hilangkan iklan yang ada. \n Terima kasih atas dukungan Anda";
			largewaittimercontent  ="Jika Anda suka permainan ini, beli dan hilangkan iklan yang ada. \n Terima kasih atas dukungan Anda";
			intwaittimercontent    =string.Empty;
			rectwaittimercontent   =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="Tulis ulasan";
			buyappmoreappsbutton    ="Aplikasi lain";
			buyappheader            ="Beli aplikasi"; 
			poweredby               ="Didukung oleh";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="Beli aplikasi";
			moreappgetnowbutton     ="Dapatkan \n sekarang";

			// Text For ReviewAlert tdy 
			postreview              ="Kirim ulasan";

			// Text For UpdateAlert tdy
			newversionfound         ="Versi baru ditemukan";
			downloadnewversion      ="Unduh versi baru";
			downloadbutton          ="Unduh";
			Exitbutton              ="Keluar";
			break;
			// Case 10 follows the same twenty-member order; its trial paragraph and both trial
			// buttons each contain exactly one \n.
			case 10:
			//Thai
			// Text For Trial tdy
			trialperiodcontent     ="à¸‹à¸·à¹‰à¸\u00ADà¹\u0081à¸¥à¸°à¸¢à¹‰à¸²à¸¢ 'à¹‚à¸†à¸©à¸“à¸² & à¸„à¸§à¸²à¸¡à¸¥à¹ˆà¸²à¸Šà¹‰à¸²' à¸\u00ADà¸\u00ADà¸\u0081à¸ˆà¸²à¸\u0081à¸Ÿà¸£à¸µà¹\u0081à¸\u00ADà¸žà¸žà¸¥à¸´à¹€à¸„à¸Šà¸±à¹ˆà¸™à¸—à¸µà¹ˆà¸¡à¸µ ' \n à¹‚à¸†à¸©à¸“à¸²à¸ªà¸™à¸±à¸šà¸ªà¸™à¸¸à¸™'! à¹€à¸£à¸²à¸‚à¸\u00ADà¸šà¸žà¸£à¸°à¸„à¸¸à¸“à¸ªà¸³à¸«à¸£à¸±à¸šà¸\u0081à¸²à¸£à¸ªà¸™à¸±à¸šà¸ªà¸™à¸¸à¸™à¸‚à¸\u00ADà¸‡à¸„à¸¸à¸“";
			trialbuyunlockbutton   ="à¸‹à¸·à¹‰à¸\u00AD/à¸›à¸¥à¸”à¸¥à¹‡à¸\u00ADà¸„- \n à¹€à¸§à¸\u00ADà¸£à¹Œà¸Šà¸±à¹ˆà¸™à¸—à¸µà¹ˆà¹„à¸¡à¹ˆà¸¡à¸µà¹‚à¸†à¸©à¸“à¸²à¸„à¸±à¹ˆà¸™ ";
			trialcontinuebutton    ="à¸”à¸³à¹€à¸™à¸´à¸™à¸\u0081à¸²à¸£à¸•à¹ˆà¸\u00AD- \n à¸„à¸¸à¸“à¸ªà¸¡à¸šà¸±à¸•à¸´à¸—à¸±à¹‰à¸‡à¸«à¸¡à¸”à¸‹à¸¶à¹ˆà¸‡à¸¡à¸µà¹‚à¸†à¸©à¸“à¸²à¸„à¸±à¹ˆà¸™";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="à¸‹à¸·à¹‰à¸\u00ADà¸•à¸\u00ADà¸™à¸™à¸µà¹‰";
			waittimercontinuebutton="à¸”à¸³à¹€à¸™à¸´à¸™à¸\u0081à¸²à¸£à¸•à¹ˆà¸\u00AD";
			waittimercontent       ="à¸–à¹‰à¸²à¸„à¸¸à¸“à¸Šà¸\u00ADà¸šà¹€à¸\u0081à¸¡à¸™à¸µà¹‰ à¸‹à¸·à¹‰à¸\u00ADà¹\u0081à¸¥à¸°à¸¢à¹‰à¸²à¸¢à¹‚à¸†à¸©à¸“à¸² \n à¸‚à¸\u00ADà¸šà¸„à¸¸à¸“à¸ªà¸³à¸«à¸£à¸±à¸šà¸\u0081à¸²à¸£à¸ªà¸™à¸±à¸šà¸ªà¸™à¸¸à¸™à¸‚à¸\u00ADà¸‡à¸„à¸¸à¸“ ";
			largewaittimercontent  ="à¸–à¹‰à¸²à¸„à¸¸à¸“à¸Šà¸\u00ADà¸šà¹€à¸\u0081à¸¡à¸™à¸µà¹‰ à¸‹à¸·à¹‰à¸\u00ADà¹\u0081à¸¥à¸°à¸¢à¹‰à¸²à¸¢à¹‚à¸†à¸©à¸“à¸² \n à¸‚à¸\u00ADà¸šà¸„à¸¸à¸“à¸ªà¸³à¸«à¸£à¸±à¸šà¸\u0081à¸²à¸£à¸ªà¸™à¸±à¸šà¸ªà¸™à¸¸à¸™à¸‚à¸\u00ADà¸‡à¸„à¸¸à¸“ ";
			intwaittimercontent    =string.Empty;
			rectwaittimercontent   =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="à¹€à¸‚à¸µà¸¢à¸™à¸„à¸³à¸§à¸´à¸ˆà¸²à¸£à¸“à¹Œ";
			buyappmoreappsbutton    ="à¹\u0081à¸\u00ADà¸žà¹€à¸žà¸´à¹ˆà¸¡à¹€à¸•à¸´à¸¡";
			buyappheader            ="à¸‹à¸·à¹‰à¸\u00ADà¹\u0081à¸\u00ADà¸ž"; 
			poweredby               ="à¸ªà¸£à¹‰à¸²à¸‡à¸ªà¸£à¸£à¸„à¹Œà¹‚à¸”à¸¢";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="à¸‹à¸·à¹‰à¸\u00ADà¹\u0081à¸\u00ADà¸ž";
			moreappgetnowbutton     ="à¹€à¸\u00ADà¸²à¸•à¸\u00ADà¸™à¸™à¸µà¹‰";

			// Text For ReviewAlert tdy 
			postreview              ="à¹\u0081à¸ªà¸”à¸‡à¸„à¸³à¸§à¸´à¸ˆà¸²à¸£à¸“à¹Œ";

			// Text For UpdateAlert tdy
			newversionfound         ="à¸žà¸šà¸£à¸¸à¹ˆà¸™à¹ƒà¸«à¸¡à¹ˆ";
			downloadnewversion      ="à¸”à¸²à¸§à¸™à¹Œà¹‚à¸«à¸¥à¸”à¹€à¸§à¸\u00ADà¸£à¹Œà¸Šà¸±à¹ˆà¸™à¹ƒà¸«à¸¡à¹ˆ";
			downloadbutton          ="à¸”à¸²à¸§à¸™à¹Œà¹‚à¸«à¸¥à¸”";
			Exitbutton              ="à¸\u00ADà¸\u00ADà¸\u0081";
			break;
			// postreview is a single word with no \n in this case, while buyappwriteareviewbutton
			// in the same block breaks over two lines.
			case 11:
			//Italian
			// Text For Trial tdy
			trialperiodcontent     ="acquista e rimuovi pubblicitÃ\u00A0 e eliminazioni' da \n 'supporto aggiunte' app gratuite! \n Apprezziamo molto il tuo supporto :)";
			trialbuyunlockbutton   ="acquista/sblocca-aggiungi \n versione gratuita";
			trialcontinuebutton    ="continua-caratteristica \n con le pubblicitÃ\u00A0";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="acquista ora";
			waittimercontinuebutton="continua";
			waittimercontent       ="se ti piace questo gioco acquista \n e rimuovi la pubblicitÃ\u00A0";
			largewaittimercontent  ="se ti piace questo gioco acquista \n e rimuovi la pubblicitÃ\u00A0";
			intwaittimercontent   =string.Empty;
			rectwaittimercontent  =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="scrivi una \n revisione";
			buyappmoreappsbutton    ="piÃ¹ app";
			buyappheader            ="acquista app"; 
			poweredby               ="progettato da";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="acquista app";
			moreappgetnowbutton     ="vai ora";

			// Text For ReviewAlert tdy 
			postreview              ="revisione";

			// Text For UpdateAlert tdy
			newversionfound         ="Trovata una nuova versione";
			downloadnewversion      ="scarica la nuova versione";
			downloadbutton          ="scarica";
			Exitbutton              ="esci";
			break;
			case 12:
			//Korean
			// Text For Trial tdy
			trialperiodcontent     ="êµ¬ë§¤ í›„ 'ê´‘ê³\u00A0ê°€ ì§€ì›\u0090ë\u0090˜ëŠ”' ë¬´ë£Œ ì•±ì—\u0090ì„œ 'ê´‘ê³\u00A0ì™€ ì§€ì—°í˜„ìƒ\u0081'ì\u009D„  \n ì\u00A0œê±°í•˜ì‹\u00ADì‹œì˜¤! ì—¬ëŸ¬ë¶„ì\u009D˜ ì„±ì›\u0090ì—\u0090 ê°\u0090ì‚¬í•©ë‹ˆë‹¤. ^^;";
			trialbuyunlockbutton   ="ë¬´ê´‘ê³\u00A0 ë²„ì\u00A0„  \n êµ¬ë§¤/ìž\u00A0ê¸ˆí•´ì\u00A0œ";
			trialcontinuebutton    ="ê³„ì†\u008D-ê´‘ê³\u00A0 ìžˆ \n ëŠ” ëª¨ë“\u00A0 ê¸°ëŠ¥";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="ì§€ê¸ˆ êµ¬ë§¤";
			waittimercontinuebutton="ê³„ì†\u008D";
			waittimercontent       ="ì\u009D´ ê²Œìž„ì\u009D´ ë§˜ì—\u0090 ë“œì‹\u00A0ë‹¤ë©´ êµ¬ë§¤í•˜ì‹œê³\u00A0 ê´‘ê³\u00A0ë¥¼ ì—†ì•\u00A0ì‹\u00ADì‹œì˜¤. \n ì„±ì›\u0090ì—\u0090 ê°\u0090ì‚¬ë“œë¦½ë‹ˆë‹¤. ";
			largewaittimercontent  ="ì\u009D´ ê²Œìž„ì\u009D´ ë§˜ì—\u0090 ë“œì‹\u00A0ë‹¤ë©´ êµ¬ë§¤í•˜ì‹œê³\u00A0 ê´‘ê³\u00A0ë¥¼ ì—†ì•\u00A0ì‹\u00ADì‹œì˜¤. \n ì„±ì›\u0090ì—\u0090 ê°\u0090ì‚¬ë“œë¦½ë‹ˆë‹¤. ";
			intwaittimercontent    =string.Empty;
			rectwaittimercontent   =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="ë¦¬ë·° ì“°ê¸°";
			buyappmoreappsbutton    ="ì•± ë\u008D”ë³´ê¸°";
			buyappheader            ="ì•± êµ¬ë§¤"; 
			// poweredby here is the lower-case ASCII text powered by rather than a phrase in the
			// block's own script, so it differs from the Powered By written by case 0.
			poweredby               ="powered by";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="ì•± êµ¬ë§¤";
			moreappgetnowbutton     ="ì§€ê¸ˆ ì–»ê¸°";

			// Text For ReviewAlert tdy 
			postreview              ="ë¦¬ë·° ì˜¬ë¦¬ê¸°";

			// Text For UpdateAlert tdy
			newversionfound         ="ìƒˆ ë²„ì\u00A0„ì\u009D´ ë°œê²¬ë\u0090˜ì—ˆìŠµë‹ˆë‹¤.";
			downloadnewversion      ="ìƒˆë²„ì\u00A0„ ë‹¤ìš´ë¡œë“œ";
			downloadbutton          ="ë‹¤ìš´ë¡œë“œ";
			Exitbutton              ="ë‚˜ê°€ê¸° ";
			break;
			// As in case 10, the trial paragraph and both trial buttons here each hold exactly one
			// \n, so each shows as two lines.
			case 13:
			//japanese
			// Text For Trial tdy
			trialperiodcontent     ="è³¼å…¥ã\u0081—ã\u0081¦ã€Œå¯¾å¿œåºƒå‘Šã€\u008Dãƒ•ãƒªãƒ¼ã‚¢ãƒ—ãƒªã\u0081‹ã‚‰ã€Œåºƒå‘Šã\u0081¨é\u0081…å»¶ã€\u008D\n ã‚’å\u008F–ã‚Šé™¤ã\u0081\u008Fï¼\u0081ã€€ã\u0081‚ã\u0081ªã\u0081Ÿã\u0081®ã‚µãƒ\u009Dãƒ¼ãƒˆã\u0081«æ„Ÿè¬\u009Dã\u0081—ã\u0081¾ã\u0081™ï¼šï¼‰";
			trialbuyunlockbutton   ="è³¼å…¥/åºƒå‘Š \n è§£é™¤ç„¡æ–™ç‰ˆ";
			trialcontinuebutton    ="åºƒå‘Šæœ‰ã‚Šã\u0081§ã\u0081™ \n ã\u0081¹ã\u0081¦ã‚’ç¶šã\u0081‘ã‚‹";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="ä»Šã\u0081™ã\u0081\u0090è³¼å…¥";
			waittimercontinuebutton="ç¶šã\u0081‘ã‚‹";
			waittimercontent       ="ã\u0081“ã\u0081®ã‚²ãƒ¼ãƒ\u00A0ã‚’æ°—ã\u0081«å…¥ã\u0081£ã\u0081¦é\u00A0‚ã\u0081‘ã\u0081Ÿã‚‰è³¼å…¥ã\u0081—ã\u0081¦åºƒå‘Šã‚’å‰Šé™¤ã\u0081—ã\u0081¦ä¸‹ã\u0081•ã\u0081„ã€‚\n ã\u0081‚ã\u0081ªã\u0081Ÿã\u0081®ã‚µãƒ\u009Dãƒ¼ãƒˆã\u0081«æ„Ÿè¬\u009Dã\u0081—ã\u0081¾ã\u0081™ã€‚";
			largewaittimercontent  ="ã\u0081“ã\u0081®ã‚²ãƒ¼ãƒ\u00A0ã‚’æ°—ã\u0081«å…¥ã\u0081£ã\u0081¦é\u00A0‚ã\u0081‘ã\u0081Ÿã‚‰è³¼å…¥ã\u0081—ã\u0081¦åºƒå‘Šã‚’å‰Šé™¤ã\u0081—ã\u0081¦ä¸‹ã\u0081•ã\u0081„ã€‚\n ã\u0081‚ã\u0081ªã\u0081Ÿã\u0081®ã‚µãƒ\u009Dãƒ¼ãƒˆã\u0081«æ„Ÿè¬\u009Dã\u0081—ã\u0081¾ã\u0081™ã€‚";
			intwaittimercontent    =string.Empty;
			rectwaittimercontent   =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="ãƒ¬ãƒ“ãƒ¥ãƒ¼ã‚’è¨˜å…¥";
			buyappmoreappsbutton    ="ã\u0081\u009Dã\u0081®ä»–ã‚¢ãƒ—ãƒª";
			buyappheader            ="ã‚¢ãƒ—ãƒªã‚’è³¼å…¥"; 
			poweredby               ="æ\u008F\u0090ä¾›";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="ã‚¢ãƒ—ãƒªã‚’è³¼å…¥";
			moreappgetnowbutton     ="ä»Šã\u0081™ã\u0081\u0090å…¥æ‰‹";

			// Text For ReviewAlert tdy 
			postreview              ="ãƒ¬ãƒ“ãƒ¥ãƒ¼ã‚’æŠ•ç¨¿";

			// Text For UpdateAlert tdy
			newversionfound         ="æ–°ã\u0081—ã\u0081„ãƒ\u0090ãƒ¼ã‚¸ãƒ§ãƒ³ã\u0081Œè¦‹ã\u0081¤ã\u0081‹ã‚Šã\u0081¾ã\u0081—ã\u0081Ÿ";
			downloadnewversion      ="æ–°ãƒ\u0090ãƒ¼ã‚¸ãƒ§ãƒ³ã‚’ãƒ€ã‚¦ãƒ³ãƒ\u00ADãƒ¼ãƒ‰";
			downloadbutton          ="ãƒ€ã‚¦ãƒ³ãƒ\u00ADãƒ¼ãƒ‰";
			Exitbutton              ="çµ‚äº†";
			break;
			// moreappgetnowbutton is single-line in this case, while buyappmoreappsbutton and
			// moreappbuyappbutton each carry a \n.
			case 14:
			//turkey
			// Text For Trial tdy
			trialperiodcontent     ="Bu 'reklam destekli' Ã¼cretsiz uygulamayÄ± satÄ±n al  \n ve reklam ve beklemeleri kaldÄ±r! \n DesteÄŸinize minnettarÄ±z!";
			trialbuyunlockbutton   ="reklamsÄ±z sÃ¼rÃ¼mÃ¼ \n satÄ±n al/kilidi aÃ§";
			trialcontinuebutton    ="Devam \n et - reklamlÄ± Ã¶zellikler";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="ÅŸimdi satÄ±n al";
			waittimercontinuebutton="devam et";
			waittimercontent       ="bu oyunu seviyorsanÄ±z, satÄ±n alÄ±n ve reklamlarÄ± kaldÄ±rÄ±n. \n DesteÄŸiniz iÃ§in teÅŸekkÃ¼rler";
			largewaittimercontent  ="bu oyunu seviyorsanÄ±z, satÄ±n alÄ±n ve reklamlarÄ± kaldÄ±rÄ±n. \n DesteÄŸiniz iÃ§in teÅŸekkÃ¼rler";
			intwaittimercontent   =string.Empty;
			rectwaittimercontent  =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton="gÃ¶rÃ¼ÅŸ yaz";
			buyappmoreappsbutton    ="daha Ã§ok \n uygulama";
			buyappheader            ="uygulamayÄ± satÄ±n al"; 
			poweredby               ="hizmet veren";

			// Text For MoreApps tdy
			moreappbuyappbutton     ="uygulamayÄ± \n satÄ±n al";
			moreappgetnowbutton     ="ÅŸimdi al";

			// Text For ReviewAlert tdy 
			postreview              ="gÃ¶rÃ¼ÅŸ bildir";

			// Text For UpdateAlert tdy
			newversionfound         ="Yeni sÃ¼rÃ¼m bulundu ";
			downloadnewversion      ="yeni sÃ¼rÃ¼mÃ¼ karÅŸÄ±dan indir";
			downloadbutton          ="karÅŸÄ±dan indir";
			Exitbutton              ="Ã§Ä±kÄ±ÅŸ";
			break;
			// Case 15 writes English trial and wait-timer text like case 0 but sets every buy-app,
			// more-apps, review and update string to string.Empty, so after this call those labels
			// are blank rather than English.
			case 15:
			//default
			//english
			// Text For Trial tdy
			trialperiodcontent     ="Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			trialbuyunlockbutton   ="Buy/Unlock \n Ads free version";
			trialcontinuebutton    ="Continue \n All feature with Ads";

			// Text For waittimer tdy			
			waittimerbuynowbutton  ="Buy Now";
			waittimercontinuebutton="Continue";
			waittimercontent       ="If you love this game,Buy & Remove Ads. \n Thanks for your Support!";
			largewaittimercontent  ="If you love this game,Buy & Remove Ads. \n Thanks for your Support!";
			intwaittimercontent    =string.Empty;
			rectwaittimercontent   =string.Empty;

			// Text For BuyApp tdy
			buyappwriteareviewbutton=string.Empty;
			buyappmoreappsbutton    =string.Empty;
			buyappheader            =string.Empty; 
			poweredby               =string.Empty;

			// Text For MoreApps tdy
			moreappbuyappbutton     =string.Empty;
			// moreappheader is written only in this case; cases 0 to 14 leave it untouched, so
			// after localisationdata(15) followed by localisationdata(0) it is still the empty
			// string.
			moreappheader           =string.Empty;
			moreappgetnowbutton     =string.Empty;

			// Text For ReviewAlert tdy 
			postreview              =string.Empty;

			// Text For UpdateAlert tdy
			newversionfound         =string.Empty;
			downloadnewversion      =string.Empty;
			downloadbutton          =string.Empty;
			Exitbutton              =string.Empty;
			// Once this break runs the method returns with nothing reported, so a caller cannot
			// tell from the call itself whether Localvalue matched a case.
			break;
		}
	}
}
