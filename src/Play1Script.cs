/*
 * Runs one endless round of a tap-the-black-tile game on a fixed pool of 20 buttons, and plays one
 * sound cell of the chosen song for each row the player completes. Awake loads or re-reads the
 * sample handles and builds the lane sequence RanDArray. Start then picks the song, sets how many
 * taps each row needs, rewrites every cell into two-digit sample codes and draws the first four
 * rows. The twenty click handlers share the lane flags Kt5 to Kt8, the row counter BienChay and
 * the fail state, and pass each completed row to ChuyenMau; Update moves and recycles the rows,
 * runs every timer measured from BDDemBlink, and does the end-of-round scoring once. Scores,
 * unlocks, mode, round counts and sample handles are kept in PlayerPrefs, so they carry over
 * between scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.Networking;

/// <summary>
/// Controls one play scene. The board is 20 tile buttons, Button1 to Button20, in groups of four
/// (1-4, 5-8, 9-12, 13-16, 17-20), and each group is one row. A row is done when its black tiles
/// are tapped. The song cell for that row is then played and BienChay moves on. While playing, the
/// rows move down, and a row that leaves the screen comes back above the top with the next song
/// row's black tiles. The game ends on a wrong tap, on a black tile left below the tapped one, on a
/// late second tap, or on a black tile carried off the bottom of the screen.
/// </summary>
public class Play1Script : MonoBehaviour {

	/// <summary>
	/// Tile state is kept only as the sprite a button's Image holds: BlackS means still to tap,
	/// BlueS means tapped and WhiteS means empty. Every handler and Update compare the Image sprite
	/// with these references, so a button showing any other sprite counts as not black. RedS and
	/// GreenS are also used for the blink and for the result panel.
	/// </summary>
	public Sprite BlackS;
	public Sprite WhiteS;
	public Sprite TranS;
	public Sprite BlueS;
	public Sprite RedS;
	public Sprite GreenS;

	/// <summary>
	/// bti and imi are reassigned by BlinkB each frame; imi also holds the result panel's Image,
	/// which is set in Start and again at the end of the round.
	/// </summary>
	GameObject bti;
	GameObject btj;
	GameObject ImageGO;
	GameObject TextGO;
	GameObject EasyGO;
	GameObject HardGO;
	GameObject ScoreGO;
	Image imi;
	Image imj;

	/// <summary>
	/// Scratch references shared by the handlers and Update. In a click handler, gox keeps the
	/// tapped button from its first line through the passed-tile scan, which reads its position, so
	/// nothing in between may reassign it.
	/// </summary>
	GameObject gox;
	GameObject gox1;
	Image imx;
	Image imx1;

	/// <summary>
	/// Filled in Start from the object's AudioSource components, indexes 0 to 3 in this order.
	/// ClickS plays on the menu buttons, and FailS or HSS plays at the end of the round.
	/// </summary>
	AudioSource ClickS;
	AudioSource FinishS;
	AudioSource FailS;
	AudioSource HSS;

	Text textSong;
	float TGChuyenMau;

	Canvas CanGO;
	Canvas CanPlay;
	Canvas CanGuide;
	Canvas CanQuit;
	Canvas CanWait;
	private AudioSource[] Au;

	/// <summary>
	/// KTPhim1 is true while a two-tap row has had one tap, and TGPhim1 is the Time.time of that
	/// tap. Update ends the round if no second tap comes within TGGiuaHaiPhim; a completing tap
	/// clears KTPhim1.
	/// </summary>
	bool KTPhim1;
	float TGPhim1;
	/// <summary>
	/// Set when this round beats the stored best. From then on Update makes textnewbest flash every
	/// frame.
	/// </summary>
	bool KTHighScore;

	/// <summary>
	/// Subject and text handed to the Android share intent that ShareAndroidText builds.
	/// </summary>
	string subject = "Bieber Endless Tiles";
	string body = "Get JBieber Endless Tiles On GooglePlay: https://play.google.com/store/apps/details?id=qhpgames.justinbieberpianotiles";

	/// <summary>
	/// PlayerPrefs key of the best score. Start sets it to HighScorePlay0 in easy mode and to
	/// HighScorePlay1 otherwise.
	/// </summary>
	string HIGHSCORE = "HighScorePlay1";

	/// <summary>
	/// Taps each song row needs, 1 or 2, with one entry per cell of BaiDuocChon, filled by Init.
	/// The handlers read it at BienChay, the row being counted, and the refill in Update reads it
	/// at BienChayMau, the row being drawn.
	/// </summary>
	public int[] MotHai;

	/// <summary>
	/// Cell count of the chosen song. Both row counters go back to 0 after index DoDaiBai - 1, so
	/// the song repeats without end.
	/// </summary>
	public int DoDaiBai;

	/// <summary>
	/// Index of the song row whose taps are being counted and whose cell ChuyenMau plays next. It
	/// moves only when a row is completed.
	/// </summary>
	public int BienChay;
	private int DoDaiMin = 9999;


	float DemBlink;
	/// <summary>
	/// Time.time of the fail. The blink, the wait canvas, the ad and the game-over canvas in Update
	/// are all timed from it. ButtonBiBlink is the button name BlinkB looks up each frame.
	/// MauBiBlink is the sprite shown between red phases: WhiteS after a wrong tap on an empty
	/// tile, BlackS for a tile that was missed.
	/// </summary>
	public float BDDemBlink;
	bool KTBlink;
	/// <summary>
	/// Longest wait, in seconds, allowed between the two taps of a two-tap row.
	/// </summary>
	float TGGiuaHaiPhim = 0.2f;
	public string ButtonBiBlink;
	public Sprite MauBiBlink;

	/// <summary>
	/// Goes up by one for each black tile tapped, so a two-tap row adds 2. When the round ends, it
	/// is added to Diamonds and compared with the best score.
	/// </summary>
	public int CrScore;
	/// <summary>
	/// BatDau is set by the first Button6 tap and lets taps count and rows move. KetThuc ends play
	/// for this scene: the handlers, the timeout and the scroll all test it, and only a scene
	/// reload clears it.
	/// </summary>
	public bool BatDau;
	public bool KetThuc;
	public float TongTG;

	/// <summary>
	/// Set by the scroll in Update when a row group passes Button100 still holding a black tile.
	/// The branch after the scroll handles it in the same frame and clears it.
	/// </summary>
	public bool KTChuyenNguoc;
	/// <summary>
	/// These are lane flags, not button flags: Kt5 is lane 1 of any group, Kt6 lane 2, Kt7 lane 3
	/// and Kt8 lane 4, so Buttons 1, 5, 9, 13 and 17 all set Kt5. They record which lanes of the
	/// current row are already tapped, and ChuyenMau clears all four.
	/// </summary>
	public bool Kt5;
	public bool Kt6;
	public bool Kt7;
	public bool Kt8;
	/// <summary>
	/// The y distance from Button100 up to Button20, measured in Awake. A group that falls below
	/// Button100 moves up by this much, so it sits above the other groups.
	/// </summary>
	public float kcc;

	/// <summary>
	/// BienChayMau is the song row most recently drawn on the board, and PosRD is the last
	/// RanDArray entry used. Both start at 3 because Start already draws rows 0 to 3, using lanes
	/// RanDArray[0] to RanDArray[3].
	/// </summary>
	public int BienChayMau = 3;
	public int PosRD = 3;

	/// <summary>
	/// Seconds after the fail before the game-over canvas replaces the play canvas.
	/// </summary>
	private float tgblink = 1.5f;

	/// <summary>
	/// The title shown in TextSong when this song is chosen.
	/// </summary>
	private string TenBai1 = "Cold Water";
	/// <summary>
	/// One string per song row. Start turns each character into a two-digit sample code with
	/// CharToNum. A row with an empty string still needs a tap but plays nothing. In hard mode,
	/// Init sets the row's tap count from the raw character count.
	/// </summary>
	string[] Bai1 = { "$", "", "a", "eS", "S", "QS", "6S", "", "d", "0", "e", "Tp", "", "p", "", "u", "*u", "", "e", "u", "", "", "9", "", "", "e", "y", "IS", "S", "yp", "eI", "", "$", "*", "Q", "ep", "S", "", "6S", "S", "S", "", "ea", "Tp", "S", "f", "S", "", "*", "", "e", "u", "", "", "", "", "", "e", "", "I", "", "y", "e", "", "$", "", "", "ep", "G", "Q", "6f", "G", "S", "0", "e", "Ta", "a", "p", "p", "", "*", "", "e", "u", "", "", "9", "", "", "e", "y", "I", "", "y", "e", "", "$", "*", "Q", "e", "p", "a", "6S", "", "S", "0", "e", "Ta", "a", "p", "a", "", "*", "", "e", "u", "", "", "9", "", "", "e", "p", "I", "S", "u", "f", "", "$pG", "", "", "e", "H", "Q", "6pG", "", "pG", "0", "ef", "T", "p", "", "p", "", "*ua", "", "e", "u", "S", "", "9u", "", "a", "e", "yp", "e", "u", "y", "eu", "", "$ua", "*", "Q", "e", "S", "", "6u", "a", "a", "", "ep", "T", "u", "", "S", "", "*ua", "", "e", "u", "", "", "9u", "", "", "e", "p", "I", "S", "y", "ef", "", "$pG", "", "", "e", "H", "Q", "6pG", "", "pG", "0", "ef", "T", "p", "", "p", "", "*ua", "", "e", "up", "S", "", "9ua", "", "a", "e", "yp", "e", "u", "y", "eu", "", "$ua", "*", "Q", "e", "S", "", "6ua", "", "a", "0", "ep", "T", "u", "u", "S", "", "*au", "", "e", "u", "", "", "9u", "", "", "ep", "S", "I", "a", "u", "p", "u", "0a", "", "", "",
			"", "S", "", "a", "", "p", "", "$pG", "", "Q", "pf", "eT", "", "6uS", "", "", "", "0", "u", "eT", "0p", "0S", "6", "!ua", "", "%", "*S", "0Wua", "", "2yI", "", "Ia", "", "6S", "T", "9QIa", "6", "6yp", "2", "$Tp", "", "Q", "I", "eT", "6Ta", "", "", "", "0", "u", "eT", "0p", "0S", "6S", "!ua", "", "%", "*S", "0Wau", "", "2yI", "", "Ia", "", "6S", "T", "9QIa", "6", "6yp", "2", "$pG", "", "Q", "pf", "eT", "", "6uS", "", "", "", "0", "u", "eT", "0p", "0S", "6", "!ua", "", "%", "*S", "0Wua", "", "2yI", "", "Ia", "", "6S", "T", "9QIa", "6", "6yp", "2", "$Tp", "", "Q", "I", "eT", "", "6Ta", "", "", "", "0", "u", "eT", "0u", "0p", "6p", "!ua", "", "%", "*S", "0Wua", "", "2yI", "", "Ia", "a", "6", "S", "9QIa", "6", "6y", "" };

	private string TenBai2 = "Let Me Love You";
	string[] Bai2 = { "to", "o", "P", "to", "s", "8wY", "", "", "Y", "", "", "Y", "", "Y", "", "", "Y", "o", "P", "Y", "", "(Es", "", "", "EP", "P", "", "E", "o", "Eo", "", "", "Ei", "i", "", "E", "Y", "5(Ei", "o", "t", "%(", "", "", "t", "", "t", "", "", "t", "i", "", "t", "Y", "5(Ei", "o", "t", "%(", "", "", "t", "", "t", "", "", "t", "o", "P", "to", "s8wY", "", "", "Y", "", "", "Y", "", "Y", "", "", "Y", "o", "P", "Y", "", "(Es", "", "", "EP", "P", "", "E", "o", "Eo", "", "", "Ei", "i", "", "E", "Y", "%(Ei", "o", "t", "%(", "s", "", "tP", "D", "t", "", "", "t", "i", "", "t", "Y", "%(Ei", "o", "t", "%(", "s", "", "tP", "D", "t", "", "d", "t", "s", "", "tYs", "", "%(OD", "", "OD", "t", "Ys", "", "tOD", "", "tOD", "", "Ys", "t", "sh", "", "t", "", "8woD", "", "oD", "t", "Ys", "", "toD", "", "toD", "", "Ys", "t", "sh", "", "t", "", "^qPg", "g", "g", "tD", "Pg", "", "t", "", "t", "", "g", "tg", "g", "D", "tPh", "", "48OD", "", "is", "t", "", "", "t", "", "t", "", "", "t", "", "", "ts", "", "%(OD", "", "OD", "t", "Ys", "", "tDO", "", "tOD", "", "Ys", "t", "sh", "", "t", "", "8wod", "", "od", "t", "oP", "", "tod", "", "tod", "", "oP", "t", "sh", "", "t", "", "^qPg", "g", "g", "tD", "Pg", "", "t", "", "t", "", "g", "tg", "h", "tPH", "", "48Og", "", "OD", "t", "", "", "t", "", "t", "", "", "t", "D", "g", "th", "sh", "8w", "", "oD", "wt", "", "oD", "wt", "", "8woD", "", "", "wt", "oD", "g", "wth", "h",
			"(EP", "", "Pd", "EY", "", "Pd", "EY", "", "(EPd", "", "", "EYPH", "", "", "EYPh", "", "5(PDh", "", "", "%(YOs", "", "", "(W", "", "%(", "", "", "(WsH", "", "", "(Wsh", "", "5(PDh", "", "", "%(YOs", "", "", "(W", "", "%(", "", "", "(W", "OD", "g", "(Wh", "sh", "8w", "", "oD", "wt", "", "oD", "wt", "", "8woD", "", "", "wt", "oD", "g", "wth", "h", "(EP", "", "Pd", "EY", "", "Pd", "EY", "", "(EPd", "", "", "EYPH", "", "", "EYPh", "", "5(PDh", "", "", "%(YOs", "", "", "(W", "", "%(", "", "", "(WsH", "", "", "(Wsh", "", "5(PDh", "", "", "%(YOs", "", "", "(WsJ", "", "%(sH", "h", "H", "(Wsh", "", "", "(Wsg", "", "8woD", "", "wh", "wtsg", "8", "", "wtsD", "", "8woD", "", "wh", "wtsg", "8", "", "wtsD", "", "(DEP", "", "Eh", "EYPg", "(", "", "EYPD", "", "(EPD", "P", "Eh", "EYPg", "(", "", "EYPD", "", "5(sH", "", "(h", "%(Os", "", "", "(W", "", "%(", "", "(", "(W", "%", "s", "(WD", "s", "5(sH", "", "(h", "%(Os", "", "", "(W", "", "%(", "", "(", "(W", "%", "(WP", "s", "8woD", "", "wh", "wtsg", "8", "", "wtsD", "", "8wDo", "", "wh", "wtsg", "8", "", "wtsD", "", "(EPD", "", "Eh", "EYPg", "(", "", "EYPD", "", "(EPD", "P", "Eh", "EYPg", "(", "", "EYPD", "", "5(sH", "", "(h", "%(Os", "", "", "(W", "", "%(", "", "(", "(W", "%", "s", "(WD", "s", "5(sH", "", "(h", "%(Os", "", "", "(W", "", "%(", "", "(", "(W", "%", "", "(W", "(W", "5(YP", "", "", "t", "", "", "t", "", "t", "", "", "t", "", "", "t", "", "5(YP", "", "", "%(Y", "%(t", "", "", "t", "", "t", "", "" };



	private string TenBai3 = "Sorry";
	string[] Bai3 = { "%(o", "P", "EP", "P", "", "Eo", "O", "8wP", "P", "EP", "P", "O", "o", "^qi", "", "", "Ei", "o", "", "E", "", "Eg", "", "P", "g", "", "E", "", "%(o", "P", "", "EP", "P", "", "Eo", "O", "8wP", "P", "EP", "P", "O", "o", "^qi", "", "", "Ei", "o", "", "E", "", "Eg", "", "P", "E", "K", "", "E", "", "%(o", "P", "EP", "P", "o", "O", "8wP", "P", "EP", "P", "O", "o", "^qi", "", "", "Ei", "o", "", "E", "", "E", "", "E", "", "", "E", "Y", "i", "o", "%(", "", "E", "Y", "O", "E", "o", "8w", "", "", "E", "o", "", "EO", "o", "^q", "", "i", "E", "", "", "EP", "s", "Eh", "", "h", "E", "g", "D", "Es", "", "%(o", "P", "EP", "P", "o", "O", "8wP", "P", "EP", "P", "O", "o", "^qi", "", "", "Ei", "o", "", "E", "", "Eg", "", "PEg", "", "E", "E", "%(O", "P", "EP", "P", "o", "O", "8wP", "P", "EP", "P", "O", "o", "^qi", "", "", "Ei", "o", "", "E", "", "Eg", "", "P", "E", "J", "", "E", "E", "%(O", "P", "EP", "P", "o", "O", "8wP", "P", "EP", "P", "O", "o", "^qi", "", "", "Ei", "o", "", "E", "", "E", "", "", "E", "Y", "i", "E", "o", "%(", "", "", "E", "Y", "O", "E", "o", "8w", "", "", "E", "o", "", "EO", "o", "^q", "", "i", "E", "", "", "E", "", "^q", "", "", "E", "", "", "ED", "", "%(P", "", "Y", "E", "Ys", "D", "EY", "D", "8wP", "D", "Y", "ED", "Y", "P", "EYD", "", "^qPg", "", "Y", "E", "Ph", "g", "EY", "", "EP", "", "Y", "E", "Ys", "D", "EY", "s", "%(P", "", "Y", "E", "Ys", "D", "EY", "D", "8wP", "D", "Y", "ED", "Y", "P", "EYh", "", "^qYs", "", "YP", "EP", "Y", "", "EYP", "s", "EPh", "", "Ph", "E", "Pg", "D", "EYs", "", "%(P", "", "Y", "E", "Ys", "D", "EY", "D", "8wP", "D", "Y", "ED", "Y", "P", "EYD", "", "^qPg", "", "Y", "E", "Ph", "g", "EY", "", "EP", "", "Y", "E", "YD", "", "EY",
			"J", "48P", "h", "P", "Eg", "P", "g", "EPh", "", "48Pg", "", "YP", "E", "YD", "", "EP", "D", "%(PJ", "h", "P", "Eg", "P", "g", "EPg", "", "^qiP", "", "iP", "E", "PD", "", "EY", "", "%(YPO", "", "Y", "E", "P", "s", "EPD", "g", "8wPsg", "", "Y", "E", "P", "s", "EPD", "g", "^qPsg", "", "Y", "E", "Psh", "g", "EY", "", "EP", "", "Y", "E", "P", "", "EPD", "", "%(YOP", "", "Y", "E", "P", "s", "EPD", "g", "8wPsg", "", "Y", "E", "P", "s", "EPD", "g", "^qPsg", "", "Y", "E", "Psh", "g", "EP", "s", "EPh", "", "Ph", "E", "Pg", "s", "EPD", "s", "%(YOP", "", "Y", "E", "P", "s", "EPD", "g", "8wPsg", "", "Y", "E", "P", "s", "EPD", "g", "^qPsg", "", "Y", "E", "Psh", "g", "EY", "", "EP", "", "Y", "E", "PD", "D", "EP", "DJ", "48P", "h", "Y", "Eg", "P", "g", "EPh", "", "48Pg", "", "YP", "E", "YD", "", "EP", "D", "%(PJ", "h", "P", "Eg", "P", "g", "EPh", "", "^qiP", "", "iP", "E", "PD", "", "Es", "", "%(YPO", "", "", "", "P", "s", "D", "g", "8wPsg", "", "", "", "P", "s", "D", "g", "^qPsg", "", "", "", "c", "v", "c", "l", "Z", "c", "Z", "l", "J", "l", "J", "g" };




	private string TenBai4 = "What Do You Mean";
	string[] Bai4 = { "O", "P", "s", "*O", "", "*", "", "s", "%P", "D", "s", "P", "4", "", "O", "P", "(s", "S", "D", "P", "(", "", "O", "P", "*s", "P", "O", "P", "*O", "O", "P", "s", "*O", "", "*", "", "s", "%P", "D", "s", "P", "4", "i", "O", "P", "(s", "P", "O", "P", "(", "", "O", "P", "*D", "S", "s", "s", "*P", "O", "P", "s", "*g", "s", "D", "P", "O", "%", "", "s", "4P", "O", "P", "s", "(P", "s", "D", "i", "O", "O", "*s", "D", "D", "S", "S", "s", "P", "s", "8g", "s", "D", "P", "O", "s", "%", "D", "g", "4", "D", "P", "s", "(P", "s", "", "si", "O", "O", "*s", "P", "P", "P", "" };




	private string TenBai5 = "Love YourSelf";
	string[] Bai5 = { "f", "f", "G", "Hu", "H", "G", "GY", "G", "H", "f", "fT", "", "f", "G", "H", "jI", "j", "H", "G", "fu", "G", "H", "G", "Y", "", "f", "f", "G", "Hu", "k", "G", "f", "GY", "H", "G", "f", "T", "f", "", "G", "G", "H", "jI", "j", "H", "G", "Hu", "G", "H", "G", "Y", "", "a", "a", "a", "S", "f", "G", "Hu", "k", "H", "Y", "k", "k", "k", "j", "j", "jT", "H", "H", "f", "f", "f", "G", "H", "f", "GI", "", "H", "", "fu", "G", "H", "f", "GY", "", "H", "", "a", "a", "S", "f", "G", "Hu", "k", "H", "Y", "k", "k", "k", "j", "jT", "H", "f", "f", "f", "G", "H", "f", "GI", "", "H", "", "fu", "G", "H", "f", "GY", "", "H", "", "f", "f", "f", "H", "HTO", "", "f", "f", "Geu", "G", "G", "f", "f", "fua", "", "f", "f", "f", "H", "HTO", "", "f", "f", "Geu", "G", "G", "f", "H", "ua", "", "f", "k", "j", "H", "GTO", "f", "f", "H", "Heu", "", "f", "G", "Hua", "j", "H", "G", "GrI", "f", "f", "k", "kTO", "", "eu", "k", "k", "k", "krI", "j", "j", "H", "GrI", "f", "f", "H", "Hu", "", "a", "H", "Gr", "", "I", "f", "HT", "H", "O", "G", "e", "f", "fu", "G", "Hu", "f", "Ha", "f", "Gr", "f", "I", "f", "u", "", "a", "", "u", "f", "fa", "H", "Hu", "", "a", "H", "Gr", "", "I", "f", "HT", "H", "O", "G", "e", "f", "fu", "G", "Hu", "f", "Ha", "f", "Gr", "f", "I", "f", "u", };

	private string TenBai6 = "Nothing Like Us";
	string[] Bai6 = { "eul", "k", "j", "h", "f", "z", "k", "", "wyl", "k", "j", "h", "d", "h", "j", "f", "", "qtl", "k", "j", "h", "s", "d", "p", "a", "wy", "a", "p", "dh", "", "eu", "e", "d", "d", "d", "s", "f", "f", "", "wy", "w", "d", "d", "d", "s", "f", "s", "", "qt", "q", "d", "d", "d", "s", "f", "d", "s", "wyd", "d", "f", "d", "s", "", "eu", "e", "d", "d", "d", "f", "f", "", "wy", "ws", "d", "d", "s", "d", "f", "s", "", "q", "tp", "q", "d", "d", "s", "f", "s", "wyd", "d", "f", "d", "y", "s", "s6", "0", "", "s", "f", "a", "a", "a", "s", "5", "9", "", "f", "a", "a", "a", "p", "4", "8", "", "f", "a", "a", "a", "s", "wyd", "d", "f", "d", "s", "", "6", "0", "f", "a", "a", "a", "s", "", "5", "9", "f", "a", "a", "a", "p", "", "s", "f", "d", "d", "d", "s", "5d", "9d", "d", "f", "d", "", "h", "l", "z", "x", "tx", "o", "s", "h", "", "h", "l", "z", "x", "wz", "y", "l", "k", "l", "", "h", "ex", "uz", "l", "h", "gj", "q", "t", "i", "", "h", "l", "z", "x", "tx", "o", "s", "h", "", "h", "l", "z", "x", "wz", "y", "l", "k", "l", "", "h", "k", "e", "u", "j", "fh", "q", "t", "i", "", "o", "s", "d", "f", "f8", "", "o", "s", "d", "f", "wd", "y", "s", "a", "s", "", "o", "f", "d", "s", "o", "ip", "", "w", "t", "y", "u", "1u", "5", "8", "w", "", "w", "t", "y", "u", "5y", "9", "t", "r", "t", "", "w", "fu", "dy", "st", "w", "qe", "4", "8", "q", "" };

	private string TenBai7 = "I'll Show You";
	string[] Bai7 = { "i", "0etu", "i", "o", "s", "9wr", "", "i", "q8e", "", "i", "0etu", "i", "o", "d", "9wr", "", "s", "8qe", "", "i", "0etu", "i", "o", "s", "9wr", "", "i", "q8e", "", "i", "0etu", "i", "o", "d", "9wr", "", "s", "8qe", "", "s", "d", "s", "8qed", "s", "d", "s", "f", "", "s", "", "8qe", "", "9qe", "d", "s", "d", "s", "d", "s", "0etd", "d", "f", "d", "", "0et", "", "0wt", "", "s", "d", "s", "8qed", "s", "d", "s", "f", "", "s", "", "8qe", "", "9qe", "s", "d", "s", "d", "s", "0etd", "", "d", "s", "f", "", "0et", "", "0wf", "0o", "s", "f", "8qed", "s", "", "o", "o", "s", "d", "f", "8qed", "", "9wr", "o", "s", "d", "f", "0etd", "", "s", "", "o", "o", "s", "d", "f", "0etd", "", "0wt", "s", "d", "f", "8qed", "", "s", "", "p", "s", "o", "p", "8qep", "", "9wr", "", "f", "0etd", "d", "s", "d", "d", "f", "0ets", "", "0wt", "f", "d", "f", "8qef", "", "d", "f", "d", "s", "", "8qep", "", "p", "a", "s", "8qef", "", "d", "f", "d", "s", "", "9wrp", "f", "d", "s", "0etf", "", "d", "f", "d", "s", "", "0etp", "", "p", "a", "s", "0etf", "", "d", "f", "d", "s", "", "0wtp", "f", "d", "s", "8qef", "", "d", "f", "d", "s", "", "8qep", "", "p", "a", "s", "8qef", "", "d", "f", "d", "s", "", "9wrp", "f", "d", "s", "0etf", "", "d", "f", "d", "s", "", "0etp", "", "p", "a", "s", "0etf", "", "d", "f", "d", "s", "", "9wrp", "", };


	private string TenBai8 = "Company";
	string[] Bai8 = { "d", "8waf", "", "d", "p", "60", "", "o", "p", "a", "p", "59a", "", "p", "o", "", "p", "37", "", "o", "d", "8ws", "a", "", "a", "s", "a", "60p", "o", "", "o", "p", "a", "p", "59a", "", "p", "o", "", "f", "37a", "", "p", "o", "p", "o", "u", "", "p", "a", "p", "o", "u", "15p", "", "a", "a", "3", "", "a", "p", "o", "u", "5p", "a", "p", "7", "", "o", "p", "d", "15", "a", "", "p", "o", "3", "p", "", "o", "d", "5", "a", "", "p", "o", "7", "a", "", "a", "p", "o", "u", "15p", "a", "a", "3", "", "a", "p", "o", "u", "5p", "", "a", "p", "7", "", "d", "15d", "a", "p", "o", "3", "p", "", "d", "d", "f", "5", "d", "p", "o", "7", "u", "a", "", "o", "p", "", "15o", "p", "", "o", "p", "3", "", "a", "p", "", "o", "u", "5o", "p", "u", "y", "7", "", "o", "p", "", "", "15o", "p", "", "o", "p", "3", "", "a", "p", "", "s", "5", "a", "o", "p", "7o", "" };

	private string TenBai9 = "Purpose";
	string[] Bai9 = { "o", "p", "p", "p", "qtp", "", "p", "", "p", "", "8wp", "", "o", "", "", "", "6t", "w", "t", "5y", "w", "y", "8u", "", "", "", "o", "p", "p", "p", "qtp", "", "p", "", "p", "", "8wp", "", "o", "", "", "", "6t", "", "", "5y", "", "", "8t", "", "", "", "o", "p", "s", "", "qts", "", "s", "", "d", "", "8ws", "", "s", "", "", "", "6t", "", "", "5y", "", "", "8u", "", "", "", "o", "p", "s", "p", "qts", "s", "s", "", "d", "", "8wf", "", "o", "", "", "", "6t", "", "", "5y", "", "", "8t", "", "", "", "f", "", "d", "", "s", "qtp", "", "", "f", "", "d", "8w", "s", "p", "", "", "", "o", "p", "60s", "", "", "59h", "", "", "8wd", "", "", "", "f", "", "d", "", "s", "qtp", "", "", "p", "f", "", "d", "8w", "s", "p", "", "", "", "o", "p", "60s", "", "", "59d", "", "", "8wf", "", "", "", "s", "", "s", "qth", "", "h", "h", "", "w8d", "f", "", "s", "", "", "", "s", "d60", "", "s", "59f", "", "8wf", "", "", "", "f", "", "d", "", "s", "qtd", "", "", "8ws", "", "", "", "6t0", "", "", "59y", "", "", "8wt", "", "", "s", "", "h", "", "f", "", "d", "", "s", "qtd", "", "", "8ws", "", "", "", "60t", "", "", "59y", "", "", "8wt", "", "", "", };

	private string TenBai10 = "Baby";
	string[] Bai10 = { "Y", "P", "o", "(EYi", "EYo", "(", "(", "Y", "P", "o", "(EYi", "", "", "(", "(", "Y", "P", "o", "8tYi", "tYo", "8", "8", "Y", "P", "o", "8ti", "tY", "", "8", "8", "P", "P", "o", "%ti", "tY", "", "%", "%", "P", "P", "o", "%ti", "", "", "%", "%", "Y", "Y", "i", "^Eyi", "o", "i", "^o", "^i", "o", "i", "o", "^Eyi", "", "", "^", "^", "Y", "P", "o", "@EYi", "EYo", "(", "@", "@", "", "(P", "o", "@wEi", "", "(wEY", "@", "@", "", "(", "P", "1tYi", "", "8tYo", "1", "1", "Y", "8Y", "Y", "t1i", "", "8tY", "1", "1", "Y", "8Y", "i", "%tYO", "", "Wo", "%", "%Y", "Y", "WY", "i", "%ti", "", "WtY", "%", "%", "Y", "Wi", "", "^Eyi", "", "Ei", "i", "^i", "i", "Ei", "yo", "^", "", "Ei", "Y", "^Y", "i", "EY", "", "@EYo", "^", "(i", "", "@EYo", "", "(i", "o", "@", "i", "(P", "", "@", "", "(o", "", "1tYo", "5", "8i", "", "1tYo", "", "8i", "o", "1", "i", "8s", "", "1", "", "8o", "", "%tYo", "(", "Wi", "", "%yYo", "", "Wi", "tYo", "%", "i", "WP", "", "%", "", "W", "", "^yo", "i", "Eo", "", "^o", "o", "Ei", "yo", "^", "i", "E", "", "^i", "Y", "E", "", "@EYo", "^", "(i", "", "@EYo", "", "(i", "o", "@", "i", "(P", "", "@", "", "(o", "", "1tYo", "5", "8i", "", "1tYo", "", "8i", "o", "1", "i", "8s", "", "1", "", "8o", "", "%tYo", "(", "Wi", "", "%tYo", "", "Wi", "tYo", "%", "i", "WP", "", "%", "", "W", "", "^yo", "i", "Eo", "", "^o", "o", "Ei", "yo", "^", "i", "E", "", "^", "i", "Eo", "i", "@EYo", "", "(", "Y", "@Y" };

	private string TenBai11 = "Beauty And A Beat";
	string[] Bai11 = { "qets", "s", "qets", "", "qet", "", "qet", "", "9qe", "", "9qe", "p", "9qef", "d", "9qes", "a", "etus", "s", "etus", "", "etu", "", "etu", "", "wry", "s", "wry", "s", "wry", "a", "wry", "", "qets", "s", "qets", "", "qet", "", "qet", "", "9qe", "", "9qe", "p", "9qef", "d", "9qes", "a", "etus", "s", "etus", "", "etu", "", "etu", "", "wry", "s", "wry", "s", "wry", "a", "wry", "", "qet", "f", "qetf", "f", "qetf", "d", "qetd", "d", "9qed", "", "9qed", "", "9qed", "", "9qes", "s", "etu", "f", "etuf", "f", "etuf", "d", "etud", "d", "wryd", "", "wryd", "", "wryd", "", "wrys", "s", "qet", "f", "qetf", "f", "qetf", "d", "qetd", "d", "9qed", "", "9qed", "", "9qed", "", "9qes", "s", "etu", "f", "etuf", "f", "etuf", "d", "etud", "d", "wryd", "", "wryd", "", "wryd", "", "wrys", "s", "qeth", "", "", "", "qet", "", "", "", "wry", "", "", "", "wry", "g", "", "f", "etu", "", "", "", "etu",
			"", "s", "s", "touh", "g", "", "f", "tou", "d", "", "s", "qet", "", "", "", "qet", "", "s", "s", "wryh", "g", "", "f", "wry", "d", "", "s", "9qe", "", "", "", "9qe", "", "", "", "80w", "", "", "", "80w", "", "", "", "qeth", "", "qet", "", "qet", "", "qet", "", "wry", "", "wry", "", "wry", "g", "wry", "f", "etu", "", "etu", "", "etu", "", "etus", "s", "80wh", "g", "80w", "f", "80w", "d", "80w", "s", "qet", "", "qet", "", "qet", "", "qets", "s", "wryh", "g", "wry", "f", "wry", "d", "wry", "s", "etu", "", "etu", "", "etu", "", "etu", "", "80w", "", "80w", "", "80w", "", "80w", "" };

	private string TenBai12 = "I'm The One";
	string[] Bai12 = { "yIj", "h", "wj", "k", "k", "yok", "k", "j", "yok", "k", "0k", "j", "h", "j", "ru", "", "", "ruh", "", "8", "", "h", "wth", "h", "", "wtf", "", "9", "", "h", "eyh", "h", "", "eyh", "j", "wk", "z", "k", "yok", "k", "j", "yok", "k", "0k", "j", "h", "j", "ru", "", "8", "", "h", "wth", "h", "", "wtf", "", "9", "", "h", "eyh", "h", "", "eyk", "", "w", "", "k", "yoz", "x", "x", "yoz", "z", "0k", "k", "j", "ruh", "h", "", "ruk", "", "8", "j", "k", "wtz", "x", "x", "wtz", "z", "9k", "k", "j", "eyh", "h", "", "eyz", "k", "w", "", "k", "yoz", "k", "j", "yok", "k", "0k", "j", "j", "ru", "", "", "ruj", "k", "8j", "h", "h", "wth", "h", "", "wtk", "", "9", "", "j", "eyz", "k", "", "eyj", "h", "5w", "", "j", "wryk", "", "", "wryh", "h", "30h", "", "j", "0wrz", "k", "", "0wrj", "h", "18", "", "j", "80wf", "k", "k", "80wk", "h", "29j", "", "j", "9Qez", "k", "", "9Qej", "h", "5w", "", "j", "wryk", "", "", "wryh", "h", "30h", "", "j", "0wrz", "k", "", "0wrj", "h", "18", "", "j", "80wf", "k", "k", "80wk", "h", "29j", "", "", "9Qe", "", "", "9Qeh", "h", "w", "y", "o", "a", "", "", "k", "j", "0j", "rj", "uj", "oh", "k", "", "j", "", "8", "w", "t", "u", "", "", "k", "j", "9j", "ej", "yj", "Ih", "k", "", "h", "", "w", "y", "ok", "aj", "j", "j", "j", "h", "0j", "rj", "uj", "oh", "k", "", "h", "", "8", "w", "tk", "uk", "l", "k", "j", "h", "9j", "ej", "yj", "Ih", "k", "", "h", "", "w", "yh", "oh", "aj", "k", "", "j", "", "0j", "r", "uj", "ok", "j", "", "h", "f", "8", "w", "th", "uj", "k", "", "j", "", "9j", "e", "yj", "Ih", "k", "", "h", "", "w", "yh", "oh", "aj", "k", "", "j", "", "0j", "r", "uj", "ok", "j", "", "h", "f", "8", "w", "th", "uj", "k", "", "j", "", "9j", "e", "yj", "Ik", "j", "", "h", "", "w", "y", "oh", "aj", "k", "j", "j", "", "0j", "r", "uj", "ok", "j", "", "h", "f", "8", "w", "th", "uj", "k", "", "j", "", "9j", "e", "yj", "Ih", "k", "", "h", "", "w", "y", "oh", "aj", "k", "j", "j", "", "0j", "r", "uj", "ok", "j", "", "h", "f", "8", "wfh", "thf", "yfh", "fh", "fh", "", "", "9", "e", "yh", "I", "j", "", };


	private string TenBai13 = "Despacito";
	string[] Bai13 = { "Qr", "", "p", "a", "Qra", "a", "", "a", "Qra", "S", "d", "S", "Qra", "", "5", "", "9w", "", "p", "a", "9wa", "a", "", "", "9wa", "S", "d", "S", "9wa", "", "9Ip", "", "ey", "p", "p", "p", "eyd", "d", "f", "G", "eyf", "d", "f", "", "eya", "", "6S", "a", "0ep", "", "", "", "0e", "p", "f", "", "", "S", "a", "p", "a", "7I", "", "Qr", "", "d", "", "Qr", "d", "d", "a", "Qr", "p", "pG", "", "Qa", "d", "5pf", "", "9w", "", "", "f", "9w", "G", "f", "d", "9w", "a", "pG", "", "", "9w", "f", "9pd", "", "ey", "", "f", "f", "eyf", "G", "f", "d", "eya", "p", "a", "", "eyd", "dk", "6", "dG", "0e", "", "G", "", "0eh", "G", "f", "d", "0ef", "", "", "", "", "", "7", "", "Qr", "a", "9p", "a", "Qra", "a", "7a", "d", "Qrd", "d", "9f", "G", "Qrf", "d", "5", "", "9w", "", "7a", "a", "9wa", "a", "5a", "d", "9wd", "d", "7f", "G", "9wf", "d", "9p", "p", "eyp", "p", "Qd", "d", "eyd", "d", "9f", "G", "eyf", "d", "Qf", "G", "eyf", "d", "6G", "", "0e", "f", "8f", "f", "0ef", "f", "6f", "G", "0ef", "d", "*f", "", "0ed", "", "7a", "", "Qr", "", "9", "I", "Qra", "S", "7d", "S", "Qrd", "S", "9d", "",
			"QrS", "", "5a", "", "9w", "", "7a", "a", "9wa", "S", "5d", "S", "9wd", "S", "7d", "", "9wf", "", "9p", "", "ey", "", "Qp", "p", "eyp", "p", "9d", "p", "eyd", "p", "Qd", "", "eyf", "f", "6", "pS", "0e", "", "*", "", "0e", "", "6", "", "0e", "", "*", "", "0e", "", "7ya", "", "Qr", "", "9a", "I", "Qra", "S", "7d", "S", "Qrd", "S", "9d", "", "QrS", "", "5a", "", "9w", "", "7a", "a", "9wa", "S", "5d", "S", "9wd", "S", "7d", "", "9wf", "p", "9", "", "ey", "", "Qp", "p", "eyp", "p", "9d", "S", "eyd", "S", "Qd", "", "eyf", "f", "6", "", "0epS", "", "*", "", "0e", "", "6Id", "", "", "", "uS", "", "", "", "7ya", "", "I", "Qr", "9I", "I", "QrI", "I", "7I", "a", "a", "Qra", "9a", "", "Qrp", "a", "5", "o", "", "9w", "7o", "o", "9wo", "o", "5o", "a", "a", "9wa", "7a", "", "9wS", "d", "9", "p", "", "ey", "Qp", "p", "eyp", "p", "9p", "d", "d", "eyd", "Qd", "", "eyf", "f", "6", "", "pS", "0e", "*", "", "0e", "", "6Id", "", "", "", "uS", "", "", "", "7ya", "", "I", "Qr", "9I", "I", "QrI", "I", "7I", "a", "a", "Qra", "9a", "", "Qrp", "a", "5", "o", "", "9w", "7o", "o", "9wo", "o", "5o", "a", "a", "9wa", "7a", "", "9wS", "d", "9", "p", "", "ey", "Qp", "p", "eyp", "p", "9p", "d", "d", "eyd", "Qd", "", "eyf", "f", "6", "", "pS", "0e", "*", "", "0e", "I", "6d", "", "", "u", "S", "", "", "y", "7I", "u", "QrI", "u", "9I", "", "Qru", "I", "7", "u", "QrI", "u", "9I", "", "Qro", "o", "5", "y", "9w", "", "7", "", "9w", "y", "5o", "o", "9wo", "o", "7o", "", "9wp", "o", "9", "I", "ey", "", "Q", "", "ey", "", "9I", "I", "eyI", "I", "QI", "p", "eyo", "I", "6", "u", "0e", "", "*Tu", "Tu", "0eTu", "Tu", "6Tu", "Tu", "0eTu", "Tu", "*T", "", "0ey", "", "7I", "u", "QrI", "u", "9I", "u", "QrI", "", "7", "u", "QrI", "u", "9I", "", "Qro", "o", "5", "", "9wy", "", "7", "", "9w", "y", "5o", "o", "9wo", "o", "7o", "", "9wp", "o", "9", "", "eyI", "", "Q", "", "ey", "", "9I", "I", "eyI", "I", "QI", "p", "eyo", "I", "6", "u", "0e", "", "*", "", "0e", "", "6", "", "", "I", "d", "", "d", "d", "7a", "",
			"Qra", "", "9d", "d", "Qrd", "d", "7a", "", "Qra", "", "9d", "d", "Qrd", "d", "5a", "", "9wo", "o", "7d", "", "9wd", "d", "5a", "", "9wa", "", "7f", "f", "9wf", "d", "9f", "", "eyd", "", "Qf", "f", "eyf", "d", "9f", "", "eyd", "", "Qd", "d", "eyd", "d", "6S", "", "0eS", "S", "*", "S", "0ed", "S", "6d", "", "a", "I", "d", "", "d", "d", "7a", "", "Qra", "", "9d", "d", "Qrd", "d", "7a", "", "Qra", "", "9d", "d", "Qrd", "d", "5a", "", "9wo", "o", "7d", "", "9wd", "d", "5a", "", "9wa", "", "7f", "f", "9wf", "d", "9f", "", "eyd", "", "Qf", "f", "eyf", "d", "9f", "", "eyd", "", "Qd", "d", "eyd", "d", "6S", "", "0eS", "S", "*", "S", "0ed", "S", "6dI", "", "uS", "", "ya", "", "ya", "Id", "", "", "", "uS", "", "", "", "7ya", "" };

	private string TenBai14 = "Boy Friend";

	string[] Bai14 = { "^", "", "", "", "P", "", "", "", "(i", "", "Y", "", "Y", "", "i", "Y", "%T", "", "", "", "", "", "W", "E", "*T", "", "Y", "", "i", "", "Y", "", "^", "", "", "", "P", "", "", "", "(i", "", "Y", "", "", "", "W", "E", "%T", "", "E", "E", "", "", "", "", "*O", "", "P", "", "P", "", "P", "S", "^", "", "P", "", "", "", "", "", "(O", "", "P", "", "P", "O", "P", "%", "", "", "", "", "", "", "", "*O", "", "P", "", "P", "O", "S", "^", "", "P", "", "", "", "", "O", "(O", "", "P", "", "P", "", "O", "P", "%", "", "", "", "", "P", "*J", "H", "g", "", "D", "D", "^", "", "S", "", "", "", "", "", "(O", "", "P", "", "P", "", "O", "P", "%", "", "", "", "", "", "", "", "*O", "", "P", "", "P", "", "O", "S", "^", "", "P", "", "", "", "", "O", "(O", "", "P", "", "P", "", "O", "P", "%", "", "", "", "", "", "", "*O", "", "P", "", "P", "", "O", "P", "", "", "", "", "", "", "", "", "", "", "", "^", "", "", "", "", "", "", "q", "E", "", "t", "", "T", "", "Y", "", "(i", "", "", "", "", "", "", "", "E", "E", "", "t", "", "T", "", "O", "", "q", "", "", "", "P", "", "i", "", "Y", "", "", "", "", "", "t", "t", "Wt", "", "t", "t", "t", "", "t", "t", "t", "t", "t", "T", "t", "", "E", "", "^", "", "", "", "", "", "", "0", "E", "", "t", "", "T", "", "i", "", "(", "", "", "", "", "", "", "", "E", "", "t", "", "T", "", "O", "", "q", "", "", "", "P", "", "i", "", "Y", "", "", "", "", "", "", "", "Wi", "", "I", "", "i", "", "I", "", "O", "", "P", "", "P", "", "P", "S", "^", "", "P", "", "", "", "", "", "(O", "", "P", "", "P", "", "O", "P", "%", "", "", "", "", "", "", "", "*O", "", "P", "", "P", "", "O", "S", "^", "", "P", "", "", "", "", "O", "(O", "", "P", "", "P", "", "O", "P", "%", "", "", "", "", "", "", "P", "*J", "", "H", "", "g", "", "D", "D", "^", "", "S", "", "", "", "", "", "(O", "", "P", "", "P", "", "O", "P", "%", "", "", "", "", "", "", "", "*O", "", "P", "", "P", "", "O", "S", "^", "", "P", "", "", "", "", "O", "(O", "", "P", "", "P", "", "O", "P", "%", "", "", "", "", "", "", "", "*O", "", "P", "", "P", "", "O", "P", "^", "", "", "", "", "", "", "", "(L", "L", "L", "", "", "", "", "", "%l", "l", "l", "", "", "", "", "", "*L", "J", "J", "", "", "", "l", "", "^L", "", "J", "", "", "", "", "", "(L", "L", "L", "", "", "", "", "", "%l", "l", "l", "", "", "", "", "", "*O", "", "P", "", "P", "", "P", "S", "^", "", "P", "", "", "", "", "", "(L", "L", "L", "", "", "", "", "", "%l", "l", "l", "", "", "", "", "", "*L", "J", "J", "", "", "", "l", "", "^L", "", "", "", "", "", "", "", "(L", "L", "L", "", "", "", "", "", "%l", "l", "l", "", "", "", "", "", "*O", "", "P", "", "P", "", "O", "S", "^", "", "P", "", "", "", "", "", "", "", "", "", "", "", "" };


	private string TenBai15 = "2U";
	string[] Bai15 = {"a", "%(S", "D", "D", "D", "$*D", "", "S", "37S", "S", "", "a", "", "a", "a", "", "", "37k", "k", "", "", "$*k", "k", "", "%(", "", "G", "G", "", "", "Qa", "", "a", "a", "%(S", "D", "D", "D", "$*D", "", "S", "37S", "S", "", "a", "", "a", "a", "", "", "37", "", "", "", "$*a", "D", "a", "%(O", "", "", "", "a", "%(G", "", "", "S", "D", "%W", "", "%", "", "%QG", "", "%S", "0D", "%", "", "%", "", "%G", "f", "%", "D", "%0S", "", "%a", "", "%QS", "", "%D", "WaD", "%", "", "%", "a", "%G", "", "%S", "D", "%(D", "", "%(", "a", "$*H", "G", "$*", "37S", "", "", "37", "", "37a", "S", "37", "D", "3*D", "a", "3*", "a", "$*P", "I", "$*", "%(O", "", "", "%(", "", "%(Y", "O", "%(", "P", "7a", "Q", "r", "Q", "7", "Q", "rY", "3O", "", "7", "0", "7", "3", "7", "0",
			"7", "*PS", "W", "T", "W", "*", "WOa", "T", "$", "IP", "*", "Q", "*", "$", "*", "QP", "*a", "(S", "E", "Ta", "Ea", "(", "ED", "T", "%", "a", "(P", "rO", "(", "%", "(", "r", "(O", "*f", "W", "T", "W", "*", "W", "T", "3", "O", "7", "0", "7", "$O", "*P", "Q", "*", "7DZ", "Q", "r", "Q", "7", "QPJ", "r", "3", "OH", "7", "0", "7", "3", "7", "0", "7", "*", "W", "T", "W", "*", "W", "T", "$", "SL", "*", "Q", "*", "$", "*", "Qa", "*S", "(G", "E", "T", "Ef", "(", "EG", "T", "%", "D", "(", "r", "(S", "%", "(D", "r", "(", "30H", "7", "0", "7", "$PJ", "*", "Q", "%ak", "", "(", "W", "(", "%", "(", "W", "(", "%aHk", "(", "W", "(", "^SJL", "Q", "E", "7DkZ", "", "Q", "r", "Q", "7", "", "", "", "%(W", "%(W", "k", "Z", "$*Q", "$*Q", "k", "Z", "370G", "370", "f", "D", "S", "", "a", "", "370", "370", "k", "Z", "$*Q", "$*Q", "k", "Z", "%(WG", "%(W", "%(Wf", "%(WD", "(rS", "(r", "(ra", "(r", "%(W", "%(W", "k", "Z", "$*Q", "$*Q", "k", "Z", "370G", "70f", "370", "370D", "370S", "370", "370a", "370", "370", "370", "k", "Z", "$*Q", "$*Q", "k", "Z", "%(W", "%(W", "%(W", "%(W", "(r", "(rYa", "QrYa", "QrIS", "IS", "", "", "", "", "", "" };

	/// <summary>
	/// kthienqc makes the interstitial show at most once per scene load. kthiencanwait tracks
	/// whether the wait canvas is currently shown.
	/// </summary>
	private bool kthienqc;
	private bool kthiencanwait;
	/// <summary>
	/// First button number of the group that went off the bottom with a black tile: 1, 5, 9, 13 or
	/// 17.
	/// </summary>
	public int NhomBi = 1;

	public bool EasyM;

	/// <summary>
	/// Refers to one of the BaiN arrays rather than a copy, so the code conversion in Start
	/// rewrites that array's cells in place.
	/// </summary>
	string[] BaiDuocChon;
	public int ktint;
	public bool KTDiChuyen;
	/// <summary>
	/// Scroll speed in world units per second. Start sets it, and every fail sets it to 0 so the
	/// rows stop.
	/// </summary>
	public float Speed;
	/// <summary>
	/// Button1's position when the scene loads. At the end of a round lost to a missed row, the
	/// missed group is put back at this height.
	/// </summary>
	Vector3 Vt3Day1;

	/// <summary>
	/// s holds the 61 sample handles from AndroidNativeAudio.load, indexed by code. p keeps the
	/// value each play call returns, at the same index.
	/// </summary>
	public int[] s; 
	public int[] p;

	/// <summary>
	/// Runs after Awake in Unity's order, so RanDArray, kc, kcc and the sample handles already
	/// exist. Sets the scroll speed, checks achievements, wires up the canvases and texts, draws
	/// the first four rows, and picks and prepares the song.
	/// </summary>
	void Start () {

		// The banner is shown at the start of every play scene.
		AdmobVNTIS._showBanner ();


		kthienqc = false;
		// Speed is scaled by screen height against a 1920-pixel reference. On a 1080-pixel-tall
		// screen in hard mode, 1400 * 1080 / 1920 = 787.5 units per second, about 13.1 units per
		// frame at 60 frames per second.
		if (PlayerPrefs.GetInt ("EasyMode") == 1) {
			Speed = 1600f * Screen.height / 1920f;  
		} else 
			Speed = 1400f * Screen.height / 1920f;  
		// The row counters restart, so the first tap reads MotHai[0] and the first refill draws
		// row 4.
		BienChay = 0;
		BienChayMau = 3;


		// Every tile is cleared first, so only the four tiles set black below show as rows to tap.
		for (int i = 1; i < 21; i++) {
			gox = GameObject.Find ("Button" + i.ToString ());
			imx = gox.GetComponent<Image> ();
			imx.sprite = WhiteS;
		}

		// Achievements are checked only once a sign-in has been recorded. Each UnN flag is set
		// before the report is sent, so an achievement is sent at most once per device even if the
		// report fails.
		if (PlayerPrefs.GetInt ("DaLogin") == 1) {
			// Awake raises SoLanPlayNew before this runs, so the count includes the current round.
			// For example, the 11th round is the first that passes > 10.
			if (PlayerPrefs.GetInt ("Un1") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 10) {
				PlayerPrefs.SetInt ("Un1", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_1", 100.0, success => {});
			}
			if (PlayerPrefs.GetInt ("Un2") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 20) {
				PlayerPrefs.SetInt ("Un2", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_2", 100.0, success => {});
			}
			if (PlayerPrefs.GetInt ("Un3") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 50) {
				PlayerPrefs.SetInt ("Un3", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_3", 100.0, success => {});
			}
			if (PlayerPrefs.GetInt ("Un4") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 100) {
				PlayerPrefs.SetInt ("Un4", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_4", 100.0, success => {});
			}
			if (PlayerPrefs.GetInt ("Un5") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 200) {
				PlayerPrefs.SetInt ("Un5", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_5", 100.0, success => {});
			}
			if (PlayerPrefs.GetInt ("Un6") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 300) {
				PlayerPrefs.SetInt ("Un6", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_6", 100.0, success => {});
			}
			if (PlayerPrefs.GetInt ("Un7") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 500) {
				PlayerPrefs.SetInt ("Un7", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_7", 100.0, success => {});
			}

			// Un8 and Un9 read the easy and hard best-score keys, HighScorePlay0 and
			// HighScorePlay1, which are the keys this scene writes.
			if (PlayerPrefs.GetInt ("Un8") == 0) {
				if (PlayerPrefs.GetInt ("HighScorePlay0") > 300 || PlayerPrefs.GetInt ("HighScorePlay1") > 300) {
					PlayerPrefs.SetInt ("Un8", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_8", 100.0, success => {});
				}
			}

			if (PlayerPrefs.GetInt ("Un9") == 0) {
				if (PlayerPrefs.GetInt ("HighScorePlay0") > 600 || PlayerPrefs.GetInt ("HighScorePlay1") > 600) {
					PlayerPrefs.SetInt ("Un9", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_9", 100.0, success => {});
				}
			}

			// These two compare the other way: they are reported when either the HighScorePlay2 or
			// the HighScorePlay3 key is below the bound. A key that was never set reads as 0 from
			// PlayerPrefs.GetInt.
			if (PlayerPrefs.GetInt ("Un10") == 0) {
				if (PlayerPrefs.GetInt ("HighScorePlay2") < 300 || PlayerPrefs.GetInt ("HighScorePlay3") < 300) {
					PlayerPrefs.SetInt ("Un10", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_10", 100.0, success => {});
				}
			}

			if (PlayerPrefs.GetInt ("Un11") == 0) {
				if (PlayerPrefs.GetInt ("HighScorePlay2") < 200 || PlayerPrefs.GetInt ("HighScorePlay3") < 200) {
					PlayerPrefs.SetInt ("Un11", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_11", 100.0, success => {});
				}
			}

		}

		// Starting state: the play and guide canvases are visible, and the game-over, wait and
		// quit canvases are hidden. Update switches them at the end of the round and on Escape.
		CanGO = GameObject.Find ("CanvasGO").GetComponent<Canvas> ();
		CanGO.enabled = false;

		CanWait = GameObject.Find ("CanvasWait").GetComponent<Canvas> ();
		CanWait.enabled = false;
		CanPlay = GameObject.Find ("CanvasPlay").GetComponent<Canvas> ();
		CanPlay.enabled = true;
		CanGuide = GameObject.Find ("CanvasGuide").GetComponent<Canvas> ();
		CanGuide.enabled = true;
		CanQuit = GameObject.Find ("CanvasQuit").GetComponent<Canvas> ();
		CanQuit.enabled = false;

		textSong = GameObject.Find ("TextSong").GetComponent<Text> ();

		// Shows the stored diamond total. Update rewrites it after adding the round's score.
		TextDM = GameObject.Find ("TextDiamonds").GetComponent<Text> ();
		TextDM.text = PlayerPrefs.GetInt ("Diamonds").ToString ();

		ImageGO = GameObject.Find ("ImageGO");
		TextGO = GameObject.Find ("TextGO");
		EasyGO = GameObject.Find ("EasyGO");
		HardGO = GameObject.Find ("HardGO");
		ScoreGO = GameObject.Find ("ScoreGO");

		// The result panel starts red, and Update turns it green on a new best.
		imi = ImageGO.GetComponent<Image>();
		imi.sprite = RedS;

		Text ModeTx = GameObject.Find ("TextMode").GetComponent<Text> ();
		// EasyMode 0 means hard mode; both the label and the best-score key follow it.
		if (PlayerPrefs.GetInt ("EasyMode") == 0) { 
			ModeTx.text = "Tiles Hard";
			HIGHSCORE = "HighScorePlay1";
		} else {
			HIGHSCORE = "HighScorePlay0";
			ModeTx.text = "Tiles Easy";
		}
		// EasyGO shows the stored best before play. ScoreGO stays empty until a fail writes the
		// score into it.
		Text NewBestTx = EasyGO.GetComponent<Text>();
		NewBestTx.text = "BEST SCORE: " + PlayerPrefs.GetInt (HIGHSCORE).ToString ();
		NewBestTx = ScoreGO.GetComponent<Text>();
		NewBestTx.text = "";


		// The four AudioSources are split into ClickS, FinishS, FailS and HSS at the end of Start.
		Au = GetComponents<AudioSource>();

		// Draws the first four song rows, one tile each in lanes 2, 3, 2 and 4 of groups 5, 9, 13
		// and 17. These are the same lanes as RanDArray[0] to RanDArray[3]. Init forces those four
		// rows to one tap, so this layout matches MotHai.
		GameObject NhomChon = GameObject.Find ("Button6");
		Image imNhomChon =NhomChon.GetComponent <Image> ();
		imNhomChon.sprite = BlackS;
		NhomChon = GameObject.Find ("Button11");
		imNhomChon =NhomChon.GetComponent <Image> ();
		imNhomChon.sprite = BlackS;
		NhomChon = GameObject.Find ("Button14");
		imNhomChon =NhomChon.GetComponent <Image> ();
		imNhomChon.sprite = BlackS;
		NhomChon = GameObject.Find ("Button20");
		imNhomChon =NhomChon.GetComponent <Image> ();
		imNhomChon.sprite = BlackS;

			// BaiChon 0 picks a song at random among those whose BuyN flag is 1. Values 1 to 15
			// pick that song directly.
			if (PlayerPrefs.GetInt ("BaiChon") == 0) { //Random
				SoBaiUnlock = 0;
				for (int i = 1; i < 16; i++) {
					if (PlayerPrefs.GetInt ("Buy" + i.ToString ()) == 1) {
						SoBaiUnlock += 1;
					}
				}
				// Random.Range with int bounds excludes the upper bound, so this gives 1 to
				// SoBaiUnlock. The second loop counts unlocked songs again and takes the one with
				// that rank. For example, with Buy3, Buy7 and Buy12 set, a draw of 2 stops at i =
				// 7 and picks Bai7.
				int ThuTuBaiChon = UnityEngine.Random.Range (1, SoBaiUnlock + 1);

				int Count = 0;

				for (int i = 1; i < 16; i++) {
					
					if (PlayerPrefs.GetInt ("Buy" + i.ToString ()) == 1) {
						Count++;
						if (Count == ThuTuBaiChon) {
							if (i == 1) {
								BaiDuocChon = Bai1;
								textSong.text = TenBai1;
							} else if (i == 2) {
								BaiDuocChon = Bai2;
								textSong.text = TenBai2;
							} else if (i == 3) {
								BaiDuocChon = Bai3;
								textSong.text = TenBai3;
							} else if (i == 4) {
								BaiDuocChon = Bai4;
								textSong.text = TenBai4;
							} else if (i == 5) {
								BaiDuocChon = Bai5;
								textSong.text = TenBai5;
							} else if (i == 6) {
								BaiDuocChon = Bai6;
								textSong.text = TenBai6;
							} else if (i == 7) {
								BaiDuocChon = Bai7;
								textSong.text = TenBai7;
							} else if (i == 8) {
								BaiDuocChon = Bai8;
								textSong.text = TenBai8;
							} else if (i == 9) {
								BaiDuocChon = Bai9;
								textSong.text = TenBai9;
							} else if (i == 10) {
								BaiDuocChon = Bai10;
								textSong.text = TenBai10;
							} else if (i == 11) {
								BaiDuocChon = Bai11;
								textSong.text = TenBai11;
							} else if (i == 12) {
								BaiDuocChon = Bai12;
								textSong.text = TenBai12;
							} else if (i == 13) {
								BaiDuocChon = Bai13;
								textSong.text = TenBai13;
							} else if (i == 14) {
								BaiDuocChon = Bai14;
								textSong.text = TenBai14;
							} else if (i == 15) {
								BaiDuocChon = Bai15;
								textSong.text = TenBai15;
							}
						}
					}
				}
			} else if (PlayerPrefs.GetInt ("BaiChon") == 1) {
				BaiDuocChon = Bai1;
				textSong.text = TenBai1;
			} else if (PlayerPrefs.GetInt ("BaiChon") == 2) {
				BaiDuocChon = Bai2;
				textSong.text = TenBai2;
			} else if (PlayerPrefs.GetInt ("BaiChon") == 3) {
				BaiDuocChon = Bai3;
				textSong.text = TenBai3;
			} else if (PlayerPrefs.GetInt ("BaiChon") == 4) {
				BaiDuocChon = Bai4;
				textSong.text = TenBai4;
			} else if (PlayerPrefs.GetInt ("BaiChon") == 5) {
				BaiDuocChon = Bai5;
				textSong.text = TenBai5;
			} else if (PlayerPrefs.GetInt ("BaiChon") == 6) {
				BaiDuocChon = Bai6;
				textSong.text = TenBai6;
			} else if (PlayerPrefs.GetInt ("BaiChon") == 7) {
				BaiDuocChon = Bai7;
				textSong.text = TenBai7;
			} else if (PlayerPrefs.GetInt ("BaiChon") == 8) {
				BaiDuocChon = Bai8;
				textSong.text = TenBai8;
			} else if (PlayerPrefs.GetInt ("BaiChon") == 9) {
				BaiDuocChon = Bai9;
				textSong.text = TenBai9;
			} else if (PlayerPrefs.GetInt ("BaiChon") == 10) {
				BaiDuocChon = Bai10;
				textSong.text = TenBai10;
			} else if (PlayerPrefs.GetInt ("BaiChon") == 11) {
				BaiDuocChon = Bai11;
				textSong.text = TenBai11;
			} else if (PlayerPrefs.GetInt ("BaiChon") == 12) {
				BaiDuocChon = Bai12;
				textSong.text = TenBai12;
			} else if (PlayerPrefs.GetInt ("BaiChon") == 13) {
				BaiDuocChon = Bai13;
				textSong.text = TenBai13;
			} else if (PlayerPrefs.GetInt ("BaiChon") == 14) {
				BaiDuocChon = Bai14;
				textSong.text = TenBai14;
			} else if (PlayerPrefs.GetInt ("BaiChon") == 15) {
				BaiDuocChon = Bai15;
				textSong.text = TenBai15;
			}

		// Init must run before the conversion below. It counts raw characters, and after
		// conversion every character takes two, so a one-sample row would count as two taps.
		Init (BaiDuocChon);


		// Each character becomes its two-digit code from CharToNum, and the codes are joined. For
		// example, a cell "qW" becomes "17" + "20" = "1720", and an empty cell stays empty.
		for (int i = 0; i < BaiDuocChon.Length; i++) {
			string Ketqua = "" ;
			for (int j = 0; j < BaiDuocChon [i].Length; j++) {
				Ketqua += CharToNum (BaiDuocChon [i] [j]);
			}
			BaiDuocChon [i] =Ketqua ;
		}

		// The object needs at least four AudioSource components, or these indexes throw.
		ClickS = Au [0];
		FinishS = Au [1];
		FailS = Au [2];
		HSS = Au [3];
	}

	/// <summary>
	/// Runs before Start. Caps the frame rate, gets the sample handles, builds the lane sequence,
	/// measures the board spacing, tries a sign-in and counts the round.
	/// </summary>
	void Awake () {
		Application.targetFrameRate = 90;
		s = new int[61];
		p = new int[61];
		// File-name prefix of the samples: "g" when the Piano pref is 0, "s" otherwise. The files
		// are named prefix + 1 to 61 + ".wav".
		string Piano = "s" ;
		if (PlayerPrefs.GetInt ("Piano") == 0) {
			Piano = "g" ;
		}
		// Samples are loaded only once, and their handles are saved in PlayerPrefs so a reloaded
		// scene reads them back. makePool is called before any load.
		if (PlayerPrefs.GetInt ("DaLoadSound") == 0) {
			AndroidNativeAudio.makePool( 16 );
			for (int i = 0; i < 61; i++) {
				s[i] = AndroidNativeAudio.load( Piano + (i+1).ToString()+".wav", false, null);
				PlayerPrefs.SetInt ("InitSound" + i.ToString ()	, s [i]);
			}
			PlayerPrefs.SetInt ("DaLoadSound", 1);
		} else {
			for (int i = 0; i < 61; i++) {
				s[i] = PlayerPrefs.GetInt ("InitSound" + i.ToString());
			}
		}



		if (PlayerPrefs.GetInt ("EasyMode") == 1) {
			EasyM = true;
		} else {
			EasyM = false;
		}

		// The lane, 1 to 4, of each black tile drawn, used in order from PosRD. The first four
		// entries match the tiles Start draws. The rest are random, and no entry equals the one
		// before it, so the two tiles of one row, or the tiles of two rows in a row, never share a
		// lane.
		RanDArray = new int[101];
		RanDArray [0] = 2;
		RanDArray [1] = 3;
		RanDArray [2] = 2;
		RanDArray [3] = 4;
		PosRD = 3;
		// Range(1, 5) returns 1 to 4. The do-while draws again until the value differs from the
		// previous entry.
		for (int i = 4; i < 101; i++) {
			do {
				RanDArray [i] = UnityEngine.Random.Range (1, 5);
			} while (RanDArray [i] == RanDArray [i - 1]);
		}
		// PosRD goes from 100 back to 0, so entry 100 must also differ from entry 0, which is 2.
		// If entry 100 is 2 it becomes 1, and if entry 99 is 1 it then becomes 3. For example,
		// entry 99 = 1 and entry 100 = 2 first give 1, which clashes with entry 99, then 3, which
		// differs from both.
		if (RanDArray [100] == 2) {
			RanDArray [100] = 1;
		}

		if (RanDArray [99] == 1) {
			RanDArray [100] = 3;
		}

		// kcc is the y distance from Button100 to Button20, the lift a recycled group gets in
		// Update.
		gox1 = GameObject.Find ("Button100");
		gox = GameObject.Find ("Button20");

		kcc = gox.transform.position.y - gox1.transform.position.y;
		// Vt3Day1 keeps Button1's starting position. kc is the y distance from Button1 to Button5,
		// one row step, used when a missed row is shown at the end.
		gox1 = GameObject.Find ("Button1");
		Vt3Day1 = gox1.transform.position;
		gox = GameObject.Find ("Button5");
		kc = gox.transform.position.y - gox1.transform.position.y;


		if (DoDaiMin > Bai1.Length)
			DoDaiMin = Bai1.Length;
		if (DoDaiMin > Bai2.Length)
			DoDaiMin = Bai2.Length;
		if (DoDaiMin > Bai3.Length)
			DoDaiMin = Bai3.Length;
		if (DoDaiMin > Bai4.Length)
			DoDaiMin = Bai4.Length;
		if (DoDaiMin > Bai5.Length)
			DoDaiMin = Bai5.Length;
		if (DoDaiMin > Bai6.Length)
			DoDaiMin = Bai6.Length;
		if (DoDaiMin > Bai7.Length)
			DoDaiMin = Bai7.Length;
		// Keeps the screen from sleeping during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// TopClick sets PlayGame to 1. After that, every scene load tries to sign in until a
		// success stores DaLogin.
		if (PlayerPrefs.GetInt ("PlayGame") == 1) {
			if (PlayerPrefs.GetInt ("DaLogin") == 0) {
				Social.localUser.Authenticate ((bool success) => {
					if (success == true) {
						PlayerPrefs.SetInt ("DaLogin", 1);
					}
					return;
				});
			}
		}

		// Round counter read by the achievement checks in Start.
		PlayerPrefs.SetInt ("SoLanPlayNew", PlayerPrefs.GetInt ("SoLanPlayNew") + 1);

	}


	/// <summary>
	/// Fills MotHai from the raw cells. In hard mode, a cell of two or more characters needs two
	/// taps and a cell of zero or one needs one, so "", "x" and "xy" give 1, 1 and 2. In easy mode
	/// every row needs one tap.
	/// </summary>
	void Init (string[] bdc) {

		DoDaiBai = bdc.Length;
		MotHai = new int[DoDaiBai];

		if (PlayerPrefs.GetInt ("EasyMode") == 0) {
			for (int i = 0; i < DoDaiBai; i++) {
				if (bdc [i].Length < 2)
					MotHai [i] = 1;
				else
					MotHai [i] = 2;
			}

			// The first four rows are set to one tap because Start draws one tile for each of
			// them. The song must have at least four cells, or these writes throw.
			MotHai [0] = 1;
			MotHai [1] = 1;
			MotHai [2] = 1;
			MotHai [3] = 1;
		} else {
			for (int i = 0; i < DoDaiBai; i++) {
				MotHai [i] = 1;
			}
		}
	}

	/// <summary>
	/// Lane 1 of group 5 to 8. A tap counts only after the start and before the end. A black tile
	/// turns blue, sets Kt5 and adds a point; any other sprite ends the round.
	/// </summary>
	public void Button5Click() {
		gox = GameObject.Find ("Button5");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {

			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore += 1;

				// IntCheck counts this tap plus the lanes of the current row already tapped. In a
				// two-tap row, the first tap gives 1, which is not MotHai's 2, so the 0.2 s timer
				// starts. The second tap, on another lane, finds one flag set and gives 2, so
				// ChuyenMau runs and the timer is cleared.
				int IntCheck = 1;

				if (Kt6)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (Kt8)
					IntCheck++;

				// MotHai is read at BienChay, the song row being counted, not at the row this
				// button belongs to. The passed-tile scan below is what keeps rows tapped in
				// order.
				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				// Wrong tap: Speed 0 stops the scroll, and BlinkB will switch this button between
				// red and white. A tile that is already blue also lands here, because it is not
				// BlackS.
				Speed = 0 ;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button5";
				PlayFail ();
				KTBlink = true;
			}
		}
		// After any tap, a black tile outside this button's row that sits lower on screen than the
		// tapped button was passed by. The game ends with the first such tile found blinking black.
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 5 && i != 6 && i != 7 && i != 8) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						// gox is still the tapped button, so a smaller y means the black tile sits
						// below it. The !KetThuc test stops the scan at the first match, so only
						// one tile blinks and PlayFail sounds once.
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;


							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Lane 2 of group 5 to 8, and also the start button: Start draws the first song row's tile
	/// here, so the first correct tap of a round lands on it.
	/// </summary>
	public void Button6Click() {
		gox = GameObject.Find ("Button6");
		imx = gox.GetComponent<Image> ();

		// BienChay is 0 at the start and again whenever the song goes back to its first cell. At
		// that later point these two lines change nothing, because BatDau is already true.
		if (BienChay == 0) {
			BatDau = true;
			CanGuide.enabled = false;
		}
		if (BatDau && !KetThuc) {



			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (Kt8)
					IntCheck++;
				
				// The row is complete when the number of tapped lanes reaches MotHai for this row.
				// Otherwise this was the first of two taps, and the timeout in Update starts
				// counting.
				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				// Tapping a tile that is not black ends the round here, with this button blinking
				// between red and white.
				Speed = 0 ;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button6";
				PlayFail ();
				KTBlink = true;

			}
		}
		// Same passed-tile rule as in Button5Click, skipping this button's own group 5 to 8.
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 5 && i != 6 && i != 7 && i != 8) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Lane 3 of group 5 to 8; a correct tap sets Kt7.
	/// </summary>
	public void Button7Click() {
		gox = GameObject.Find ("Button7");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {


			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt6)
					IntCheck++;
				if (Kt8)
					IntCheck++;


				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				// Wrong-tap end. Speed, KetThuc and the blink fields are all set together so that
				// Update's blink and timers start from this moment.
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button7";
				PlayFail ();
				KTBlink = true;
			}
		}
		// The scan tests only KetThuc, not BatDau, so it also runs for taps made before the first
		// Button6 tap.
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 5 && i != 6 && i != 7 && i != 8) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Lane 4 of group 5 to 8; a correct tap sets Kt8.
	/// </summary>
	public void Button8Click() {
		gox = GameObject.Find ("Button8");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {

			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore += 1;


				// The other three flags are summed in a different order here than in the other
				// handlers. Only how many are set matters.
				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (Kt6)
					IntCheck++;

				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;


				ButtonBiBlink = "Button8";
				PlayFail ();
				KTBlink = true;
			}
		}
		// A black tile in groups 1-4, 9-12, 13-16 or 17-20 that is lower than this button ends the
		// round.
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 5 && i != 6 && i != 7 && i != 8) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Lane 1 of group 1 to 4. It sets Kt5 like every lane-1 button, because the flags belong to
	/// lanes of the current row, not to buttons.
	/// </summary>
	public void Button1Click() {
		gox = GameObject.Find ("Button1");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				// Kt5 here marks lane 1 of whichever row is being counted.
				Kt5 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt6)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (Kt8)
					IntCheck++;
				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;


				ButtonBiBlink = "Button1";
				PlayFail ();
				KTBlink = true;
			}
		}
		// This group's own buttons, 1 to 4, are left out of the scan.
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 1 && i != 2 && i != 3 && i != 4) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Lane 2 of group 1 to 4; a correct tap sets Kt6.
	/// </summary>
	public void Button2Click() {
		gox = GameObject.Find ("Button2");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (Kt8)
					IntCheck++;
				// Completes the row, or starts the second-tap timer, by the same count as the
				// other handlers.
				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button2";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 1 && i != 2 && i != 3 && i != 4) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Lane 3 of group 1 to 4; a correct tap sets Kt7.
	/// </summary>
	public void Button3Click() {
		gox = GameObject.Find ("Button3");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {

			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt6)
					IntCheck++;
				if (Kt8)
					IntCheck++;


				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button3";
				PlayFail ();
				KTBlink = true;
			}
		}
		// Any black tile outside buttons 1 to 4 that is below this button ends the round.
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 1 && i != 2 && i != 3 && i != 4) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Lane 4 of group 1 to 4; a correct tap sets Kt8.
	/// </summary>
	public void Button4Click() {
		gox = GameObject.Find ("Button4");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {

			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (Kt6)
					IntCheck++;
				// A one-tap row completes at once. A two-tap row completes only if another lane's
				// flag is already set.
				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {

					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button4";
				PlayFail ();
				KTBlink = true;
			}
		}

		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 1 && i != 2 && i != 3 && i != 4) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}


	/// <summary>
	/// Lane 1 of group 9 to 12; a correct tap sets Kt5.
	/// </summary>
	public void Button9Click() {
		gox = GameObject.Find ("Button9");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt6)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (Kt8)
					IntCheck++;
				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button9";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				// The scan leaves out group 9 to 12 and looks for black tiles lower than Button9.
				if (i != 9 && i != 10 && i != 11 && i != 12) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Lane 2 of group 9 to 12; a correct tap sets Kt6.
	/// </summary>
	public void Button10Click() {
		gox = GameObject.Find ("Button10");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (Kt8)
					IntCheck++;
				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button10";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 9 && i != 10 && i != 11 && i != 12) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Lane 3 of group 9 to 12; a correct tap sets Kt7.
	/// </summary>
	public void Button11Click() {
		gox = GameObject.Find ("Button11");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {

			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt6)
					IntCheck++;
				if (Kt8)
					IntCheck++;


				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button11";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 9 && i != 10 && i != 11 && i != 12) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Lane 4 of group 9 to 12; a correct tap sets Kt8.
	/// </summary>
	public void Button12Click() {
		gox = GameObject.Find ("Button12");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {

			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (Kt6)
					IntCheck++;
				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button12";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 9 && i != 10 && i != 11 && i != 12) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Lane 1 of group 13 to 16; a correct tap sets Kt5.
	/// </summary>
	public void Button13Click() {
		gox = GameObject.Find ("Button13");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt6)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (Kt8)
					IntCheck++;
				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button13";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				// Black tiles in this group are not counted as passed, even if they are lower than
				// Button13.
				if (i != 13 && i != 14 && i != 15 && i != 16) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Lane 2 of group 13 to 16; a correct tap sets Kt6.
	/// </summary>
	public void Button14Click() {
		gox = GameObject.Find ("Button14");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (Kt8)
					IntCheck++;
				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button14";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 13 && i != 14 && i != 15 && i != 16) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Lane 3 of group 13 to 16; a correct tap sets Kt7.
	/// </summary>
	public void Button15Click() {
		gox = GameObject.Find ("Button15");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {

			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt6)
					IntCheck++;
				if (Kt8)
					IntCheck++;


				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button15";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 13 && i != 14 && i != 15 && i != 16) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Lane 4 of group 13 to 16; a correct tap sets Kt8.
	/// </summary>
	public void Button16Click() {
		gox = GameObject.Find ("Button16");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {

			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (Kt6)
					IntCheck++;
				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button16";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 13 && i != 14 && i != 15 && i != 16) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Lane 1 of group 17 to 20; a correct tap sets Kt5.
	/// </summary>
	public void Button17Click() {
		gox = GameObject.Find ("Button17");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt6)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (Kt8)
					IntCheck++;
				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button17";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				// The scan leaves out group 17 to 20.
				if (i != 17 && i != 18 && i != 19 && i != 20) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Lane 2 of group 17 to 20; a correct tap sets Kt6.
	/// </summary>
	public void Button18Click() {
		gox = GameObject.Find ("Button18");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (Kt8)
					IntCheck++;
				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button18";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 17 && i != 18 && i != 19 && i != 20) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Lane 3 of group 17 to 20; a correct tap sets Kt7.
	/// </summary>
	public void Button19Click() {
		gox = GameObject.Find ("Button19");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {

			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore += 1;


				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt6)
					IntCheck++;
				if (Kt8)
					IntCheck++;


				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;  
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button19";
				PlayFail ();
				KTBlink = true;
			}
		}
		// Before the start, this scan finds the black tiles on Buttons 6, 11 and 14 below this
		// button, so a tap here at that time ends the round.
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 17 && i != 18 && i != 19 && i != 20) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							KetThuc = true;
							Speed = 0;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Lane 4 of group 17 to 20; a correct tap sets Kt8.
	/// </summary>
	public void Button20Click() {
		gox = GameObject.Find ("Button20");
		imx = gox.GetComponent<Image> ();

		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore += 1;


				// Kt5, Kt6 and Kt7 are the other lanes, counted as in the other handlers.
				int IntCheck = 1;
				if (Kt5)
					IntCheck++;
				if (Kt6)
					IntCheck++;
				if (Kt7)
					IntCheck++;
				if (IntCheck == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0 ;        
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;

				ButtonBiBlink = "Button20";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 17 && i != 18 && i != 19 && i != 20) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0 ;  
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;

							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}




	/// <summary>
	/// Plays the cell of the completed row, clears the lane flags and moves BienChay on. After
	/// Start each cell is a string of two-digit codes, so it holds Length / 2 pairs. For example,
	/// "1720" plays s[17] and then s[20], and an empty cell plays nothing.
	/// </summary>
	void ChuyenMau () {
		for (int i = 0; i < BaiDuocChon [BienChay].Length / 2; i++) {
			int MaP = Int32.Parse (BaiDuocChon [ BienChay ].Substring (i * 2, 2));
			// Pairs of 80 or more are skipped, including 99, which CharToNum gives for a character
			// it does not list.
			if (MaP < 80) {
				p [MaP] = AndroidNativeAudio.play (s [MaP], 1F, -1F, 1, 0, 1F);
			}
		}



		// The flags are cleared before the next row so its count starts from zero. Without this, a
		// lane tapped in one row would count toward the next.
		Kt5 = false;
		Kt6 = false;
		Kt7 = false;
		Kt8 = false;


		// After the last cell, BienChay goes back to 0 and the song repeats. BienChayMau in Update
		// goes back to 0 the same way, which keeps the drawn rows and the counted rows in step.
		if (BienChay < DoDaiBai - 1) {

			BienChay++;
		} else {
			BienChay = 0;
		}

	}

	/// <summary>
	/// Writes the score into ScoreGO and plays three fixed samples together. The handlers, the
	/// timeout and the scroll call it at the moment of failing.
	/// </summary>
	void PlayFail () {
		Text NewBestTx = ScoreGO.GetComponent<Text>();
		NewBestTx.text = CrScore.ToString();
		p [10] = AndroidNativeAudio.play (s [10], 1F, -1F, 1, 0, 1F);
		p [20] = AndroidNativeAudio.play (s [20], 1F, -1F, 1, 0, 1F);
		p [30] = AndroidNativeAudio.play (s [30], 1F, -1F, 1, 0, 1F);
	}

	/// <summary>
	/// Each frame shows RedS or Colo according to the tenth of a second: an odd (int)(Time.time *
	/// 10) gives red. At 3.47 s, 34 is even and Colo shows; at 3.51 s, 35 is odd and red shows. So
	/// the colour changes every 0.1 s.
	/// </summary>
	void BlinkB (string BtBl, Sprite Colo) {
		bti = GameObject.Find (BtBl);
		imi = bti.GetComponent<Image> ();
		if ((int)(Time.time * 10F) % 2 == 1) {
			imi.sprite = RedS;
		} else {
			imi.sprite = Colo;


		}
	}


	/// <summary>
	/// Per frame: end-of-game bookkeeping once, pause toggle, ads after a fail, tile blink and
	/// game-over canvas, the second-tap timeout, the scroll and refill of the rows, the
	/// KTChuyenNguoc reset when a black tile is carried off the bottom, and the new-best flash.
	/// </summary>
	void Update () {

		// Runs in the first Update after KetThuc is set, and never again because KTSetKetThuc
		// stays true. Adds the round's score to Diamonds; for example, 100 stored plus a CrScore
		// of 42 gives 142.
		if (KetThuc && !KTSetKetThuc) {
			KTSetKetThuc = true;
			CanGuide.enabled = false;
			PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt("Diamonds") + CrScore);
			TextDM.text = PlayerPrefs.GetInt ("Diamonds").ToString ();

			// Only a strictly higher score is saved. An equal score shows the old best and plays
			// the fail sound.
			if (CrScore > PlayerPrefs.GetInt (HIGHSCORE)) {
				imi = ImageGO.GetComponent<Image> ();
				imi.sprite = GreenS;
				PlayerPrefs.SetInt (HIGHSCORE, CrScore);
				textnewbest = EasyGO.GetComponent<Text>();
				textnewbest.text = "NEW BEST SCORE";
				KTHighScore = true;
				Text NewBestTx = ScoreGO.GetComponent<Text>();
				NewBestTx.text = CrScore.ToString();
HSS.Play ();
			} else {
				imi = ImageGO.GetComponent<Image> ();
				imi.sprite = RedS;

				Text NewBestTx = EasyGO.GetComponent<Text>();
				NewBestTx.text = "BEST SCORE: " + PlayerPrefs.GetInt (HIGHSCORE).ToString ();
				NewBestTx = ScoreGO.GetComponent<Text>();
				NewBestTx.text = CrScore.ToString();
				FailS.Play ();
			}
		}

		// Escape shows or hides the quit canvas and pauses or resumes with timeScale. Time.time
		// and Time.deltaTime stop while timeScale is 0, so the scroll, the second-tap timeout and
		// the end timers all wait. ResumeClick also ends the pause.
		if (Input.GetKeyDown(KeyCode.Escape)) {
			ClickS.Play ();
			if (CanQuit.enabled == false) {
				CanQuit.enabled = true;
				Time.timeScale = 0;
			} else {
				CanQuit.enabled = false;
				Time.timeScale = 1;
			}
		}


		// Runs only when DaNoAds is 0. For a fail at 10.0 s, the wait canvas appears if a frame
		// falls between 10.8 and 11.0 s, the interstitial shows on the first frame after 11.3 s,
		// and the wait canvas goes away after 11.5 s. If no frame falls inside that 0.2 s window,
		// the wait canvas is not shown.
		if (KetThuc && PlayerPrefs.GetInt ("DaNoAds") ==0) {
			if (Time.time - BDDemBlink > 0.8F && Time.time - BDDemBlink < 1F && !kthiencanwait) {
				CanWait.enabled = true;
				kthiencanwait = true;

			}

			if (Time.time - BDDemBlink > 1.5F &&  kthiencanwait) {
				CanWait.enabled = false;
				kthiencanwait = false;
			}


			if (Time.time - BDDemBlink > 1.3F &&  !kthienqc) {

				// kthienqc is cleared only by a scene load, so each round shows at most one
				// interstitial.
				AdmobVNTIS_Interstitial._showInterstitialImmediately();

				kthienqc = true;
			}

		}

		// BlinkB is called every frame for as long as KTBlink stays set. Once tgblink (1.5 s) has
		// passed, the game-over canvas replaces the play canvas.
		if (KTBlink) {

			BlinkB (ButtonBiBlink, MauBiBlink);
			if (Time.time - BDDemBlink > tgblink) {
				CanGO.enabled = true;
				CanPlay.enabled = false;
			}

		}

		// Does the same canvas switch for an end state reached without KTBlink set.
		if (KetThuc && !KTBlink) {
			if (Time.time - BDDemBlink > tgblink) {
				CanGO.enabled = true;
				CanPlay.enabled = false;
			}
		}

		// The first tap of a two-tap row was made and no second tap came within TGGiuaHaiPhim (0.2
		// s) while the game goes on. For example, a first tap at 5.00 s ends the game on the first
		// frame after 5.20 s.
		if (KTPhim1 && !KetThuc && Time.time - TGPhim1 > TGGiuaHaiPhim ) {





			// Stops the rows, then finds the black tile with the lowest y, which gets the
			// black-and-red blink. ViTriMin starts above any position. If no tile is black,
			// ButtonThu keeps its default of 1 and Button1 blinks.
			Speed = 0 ;
 
			float ViTriMin = 99999F;
			int ButtonThu = 1;

			for (int i = 1; i < 21; i++) {

				gox = GameObject.Find ("Button" + i.ToString ());
				imx = gox.GetComponent<Image> ();
				if (imx.sprite == BlackS) {

					if (gox.transform.position.y < ViTriMin) {
						ViTriMin = gox.transform.position.y;
						ButtonThu = i;
					}
				}
			}

			// Cleared so this branch runs once; KetThuc, set at the end of the branch, also blocks
			// it.
			KTPhim1 = false;

			ButtonBiBlink = "Button" + ButtonThu.ToString ();
			MauBiBlink = BlackS;
			BDDemBlink = Time.time;
			KTBlink = true;
			PlayFail ();
			KetThuc = true;
		}

		// While playing, every tile moves down at Speed. A row group that has gone below Button100
		// comes back up by kcc, above the top row, white, with the black tile(s) of the next song
		// row in the lanes RanDArray gives. A group that goes below with a black tile still on it
		// was missed: the KTChuyenNguoc branch below ends the game.
		if (BatDau && !KetThuc) {
			// Each frame moves all 20 tiles down by Speed times the frame time. At 787.5 units per
			// second and 60 frames per second, that is about 13.1 units.
			for (int i = 1; i < 21; i++) {
				gox = GameObject.Find ("Button" + i.ToString ());
				Vt3Tam = gox.transform.position;
				Vt3Tam.y -= Speed * Time.deltaTime;
				gox.transform.position = Vt3Tam;
			}
			gox1 = GameObject.Find ("Button100");
			// Only the first button of each group is tested, because the four buttons of a group
			// are always moved together.
			for (int i = 1; i < 21; i += 4) {
				gox = GameObject.Find ("Button" + i.ToString ());
				if (gox.transform.position.y < gox1.transform.position.y) {
					for (int j = i; j < i + 4; j++) {
						imx = GameObject.Find ("Button" + j.ToString ()).GetComponent<Image> ();
						// The first black tile found records the group and the tile to blink. Once
						// KTChuyenNguoc is set, later black tiles and the refill below are
						// skipped. KetThuc is not set here but in the branch after this loop, in
						// the same frame.
						if (imx.sprite == BlackS && !KTChuyenNguoc) {
							NhomBi = i;
							ButtonBiBlink = "Button" + j.ToString ();
							MauBiBlink = BlackS;
							Speed = 0;
							PlayFail ();
							KTChuyenNguoc = true;
						}
					}
					if (!KTChuyenNguoc) {
						for (int j = i; j < i + 4; j++) {
							gox = GameObject.Find ("Button" + j.ToString ());
							Vt3Tam = gox.transform.position;
							// The group is lifted by kcc and cleared to white; the new row's black
							// tiles are set below.
							Vt3Tam.y += kcc;
							gox.transform.position = Vt3Tam;
							gox.GetComponent<Image> ().sprite = WhiteS;
						}
						// The group now shows the song row after the last one drawn.
						if (BienChayMau < DoDaiBai - 1) {
							BienChayMau++;
						} else {
							BienChayMau = 0;
						}
						// One black tile for each tap that the row needs, each in the next lane of
						// RanDArray. Lane 1 is the group's first button.
						for (int k = 0; k < MotHai [BienChayMau]; k++) {
							if (PosRD < 100) {
								PosRD++;
							} else {
								PosRD = 0;
							}
							// Lane L in group i is button i + L - 1; for example, group 9 with
							// lane 3 gives Button11. The two tiles of a two-tap row take
							// consecutive RanDArray entries, which always differ.
							imx = GameObject.Find ("Button" + (i + RanDArray [PosRD] - 1).ToString ()).GetComponent<Image> ();
							imx.sprite = BlackS;
						}
					}
				}
			}
		}

		// Ends a round lost to a missed row. Every tile moves up by kc, one row step, then the
		// missed group is put at Button1's starting height and whitened. BlinkB then shows
		// ButtonBiBlink in red and BlackS by turns. The scoring at the top of Update runs on the
		// next frame.
		if (KTChuyenNguoc) {
			
			for (int i = 1; i < 21; i++) {
				gox = GameObject.Find ("Button" + i.ToString ());
				Vector3 Vt3Moi = gox.transform.position;
				Vt3Moi.y += kc;
				gox.transform.position=Vt3Moi;

			}
			for (int i = NhomBi; i < NhomBi + 4; i++) {
				gox = GameObject.Find ("Button" + i.ToString ());

				Vt3Tam = gox.transform.position;
				Vt3Tam.y = Vt3Day1.y;
				gox.transform.position = Vt3Tam;

				imx = gox.GetComponent<Image> ();
				imx.sprite = WhiteS;
			}
			KTChuyenNguoc = false;
			KetThuc = true;
			BDDemBlink = Time.time;
			KTBlink = true;
		}


		// The alpha follows sin(Time.time * 40), so the flash repeats every 2π / 40 s, about 0.157
		// s.
		if (KTHighScore) {
			textnewbest.color = new Color (textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin (Time.time * 40F));
		}
	}


	/// <summary>
	/// Lanes 1 to 4 of the black tiles to draw. Awake builds it, and Update reads it from PosRD
	/// onward.
	/// </summary>
	public int[] RanDArray;
	/// <summary>
	/// The EasyGO text, set in the end-of-round scoring before KTHighScore makes Update flash it.
	/// </summary>
	Text textnewbest;

	Vector3 Vt3Tam1;
	Vector3 Vt3Tam;
	/// <summary>
	/// One row step in y, from Button1 to Button5, measured in Awake.
	/// </summary>
	float kc;
	Text TextDM;
	/// <summary>
	/// Number of BuyN flags set to 1, used for the random pick in Start.
	/// </summary>
	int SoBaiUnlock;

	/// <summary>
	/// Maps one song character to a two-digit string. The 63 characters listed map to "00" through
	/// "62" in the order shown, from '1' to "00" up to '?' to "62". Any other character gives "99",
	/// which ChuyenMau skips. The result is always two characters long, so converted cells split
	/// into codes by fixed pairs.
	/// </summary>
	public string CharToNum (char c) {
		string KQ = string.Empty;
		if (c =='1') {
			KQ = "00";
		} else if (c =='!') {
			KQ = "01";
		} else if (c =='2') {
			KQ = "02";
		} else if (c =='@') {
			KQ = "03";
		} else if (c =='3') {
			KQ = "04";
		} else if (c =='4') {
			KQ = "05";
		} else if (c =='$') {
			KQ = "06";
		} else if (c =='5') {
			KQ = "07";
		} else if (c =='%') {
			KQ = "08";
		} else if (c =='6') {
			KQ = "09";
		} else if (c =='^') {
			KQ = "10";
		} else if (c =='7') {
			KQ = "11";
		} else if (c =='8') {
			KQ = "12";
		} else if (c =='*') {
			KQ = "13";
		} else if (c =='9') {
			KQ = "14";
		} else if (c =='(') {
			KQ = "15";
		} else if (c =='0') {
			KQ = "16";
		} else if (c =='q') {
			KQ = "17";
		} else if (c =='Q') {
			KQ = "18";
		} else if (c =='w') {
			KQ = "19";
		} else if (c =='W') {
			KQ = "20";
		} else if (c =='e') {
			KQ = "21";
		} else if (c =='E') {
			KQ = "22";
		} else if (c =='r') {
			KQ = "23";
		} else if (c =='t') {
			KQ = "24";
		} else if (c =='T') {
			KQ = "25";
		} else if (c =='y') {
			KQ = "26";
		} else if (c =='Y') {
			KQ = "27";
		} else if (c =='u') {
			KQ = "28";
		} else if (c =='i') {
			KQ = "29";
		} else if (c =='I') {
			KQ = "30";
		} else if (c =='o') {
			KQ = "31";
		} else if (c =='O') {
			KQ = "32";
		} else if (c =='p') {
			KQ = "33";
		} else if (c =='P') {
			KQ = "34";
		} else if (c =='a') {
			KQ = "35";
		} else if (c =='s') {
			KQ = "36";
		} else if (c =='S') {
			KQ = "37";
		} else if (c =='d') {
			KQ = "38";
		} else if (c =='D') {
			KQ = "39";
		} else if (c =='f') {
			KQ = "40";
		} else if (c =='g') {
			KQ = "41";
		} else if (c =='G') {
			KQ = "42";
		} else if (c =='h') {
			KQ = "43";
		} else if (c =='H') {
			KQ = "44";
		} else if (c =='j') {
			KQ = "45";
		} else if (c =='J') {
			KQ = "46";
		} else if (c =='k') {
			KQ = "47";
		} else if (c =='l') {
			KQ = "48";
		} else if (c =='L') {
			KQ = "49";
		} else if (c =='z') {
			KQ = "50";
		} else if (c =='Z') {
			KQ = "51";
		} else if (c =='x') {
			KQ = "52";
		} else if (c =='c') {
			KQ = "53";
		} else if (c =='C') {
			KQ = "54";
		} else if (c =='v') {
			KQ = "55";
		} else if (c =='V') {
			KQ = "56";
		} else if (c =='b') {
			KQ = "57";
		} else if (c =='B') {
			KQ = "58";
		} else if (c =='n') {
			KQ = "59";
		} else if (c =='m') {
			KQ = "60";
		} else if (c =='M') {
			KQ = "61";
		} else if (c =='?') {
			KQ = "62";
		} else  {
			KQ = "99";
		}

		return KQ;
	}


	/// <summary>
	/// Plays one character's sample at once, using the same index that CharToNum gives for that
	/// character. A character that is not listed plays nothing.
	/// </summary>
	void PlayPiano(char C){
		if (C == '1') {
			p[0] = AndroidNativeAudio.play (s[0], 1F, -1F, 1, 0, 1F);
		} else if (C == '!') {
			p[1] = AndroidNativeAudio.play (s[1], 1F, -1F, 1, 0, 1F);
		} else if (C == '2') {
			p[2] = AndroidNativeAudio.play (s[2], 1F, -1F, 1, 0, 1F);
		} else if (C == '@') {
			p[3] = AndroidNativeAudio.play (s[3], 1F, -1F, 1, 0, 1F);
		} else if (C == '3') {
			p[4] = AndroidNativeAudio.play (s[4], 1F, -1F, 1, 0, 1F);
		} else if (C == '4') {
			p[5] = AndroidNativeAudio.play (s[5], 1F, -1F, 1, 0, 1F);
		} else if (C == '$') {
			p[6] = AndroidNativeAudio.play (s[6], 1F, -1F, 1, 0, 1F);
		} else if (C == '5') {
			p[7] = AndroidNativeAudio.play (s[7], 1F, -1F, 1, 0, 1F);
		} else if (C == '%') {
			p[8] = AndroidNativeAudio.play (s[8], 1F, -1F, 1, 0, 1F);
		} else if (C == '6') {
			p[9] = AndroidNativeAudio.play (s[9], 1F, -1F, 1, 0, 1F);
		} else if (C == '^') {
			p[10] = AndroidNativeAudio.play (s[10], 1F, -1F, 1, 0, 1F);
		} else if (C == '7') {
			p[11] = AndroidNativeAudio.play (s[11], 1F, -1F, 1, 0, 1F);
		} else if (C == '8') {
			p[12] = AndroidNativeAudio.play (s[12], 1F, -1F, 1, 0, 1F);
		} else if (C == '*') {
			p[13] = AndroidNativeAudio.play (s[13], 1F, -1F, 1, 0, 1F);
		} else if (C == '9') {
			p[14] = AndroidNativeAudio.play (s[14], 1F, -1F, 1, 0, 1F);
		} else if (C == '(') {
			p[15] = AndroidNativeAudio.play (s[15], 1F, -1F, 1, 0, 1F);
		} else if (C == '0') {
			p[16] = AndroidNativeAudio.play (s[16], 1F, -1F, 1, 0, 1F);
		} else if (C == 'q') {
			p[17] = AndroidNativeAudio.play (s[17], 1F, -1F, 1, 0, 1F);
		} else if (C == 'Q') {
			p[18] = AndroidNativeAudio.play (s[18], 1F, -1F, 1, 0, 1F);
		} else if (C == 'w') {
			p[19] = AndroidNativeAudio.play (s[19], 1F, -1F, 1, 0, 1F);
		} else if (C == 'W') {
			p[20] = AndroidNativeAudio.play (s[20], 1F, -1F, 1, 0, 1F);
		} else if (C == 'e') {
			p[21] = AndroidNativeAudio.play (s[21], 1F, -1F, 1, 0, 1F);
		} else if (C == 'E') {
			p[22] = AndroidNativeAudio.play (s[22], 1F, -1F, 1, 0, 1F);
		} else if (C == 'r') {
			p[23] = AndroidNativeAudio.play (s[23], 1F, -1F, 1, 0, 1F);
		} else if (C == 't') {
			p[24] = AndroidNativeAudio.play (s[24], 1F, -1F, 1, 0, 1F);
		} else if (C == 'T') {
			p[25] = AndroidNativeAudio.play (s[25], 1F, -1F, 1, 0, 1F);
		} else if (C == 'y') {
			p[26] = AndroidNativeAudio.play (s[26], 1F, -1F, 1, 0, 1F);
		} else if (C == 'Y') {
			p[27] = AndroidNativeAudio.play (s[27], 1F, -1F, 1, 0, 1F);
		} else if (C == 'u') {
			p[28] = AndroidNativeAudio.play (s[28], 1F, -1F, 1, 0, 1F);
		} else if (C == 'i') {
			p[29] = AndroidNativeAudio.play (s[29], 1F, -1F, 1, 0, 1F);
		} else if (C == 'I') {
			p[30] = AndroidNativeAudio.play (s[30], 1F, -1F, 1, 0, 1F);
		} else if (C == 'o') {
			p[31] = AndroidNativeAudio.play (s[31], 1F, -1F, 1, 0, 1F);
		} else if (C == 'O') {
			p[32] = AndroidNativeAudio.play (s[32], 1F, -1F, 1, 0, 1F);
		} else if (C == 'p') {
			p[33] = AndroidNativeAudio.play (s[33], 1F, -1F, 1, 0, 1F);
		} else if (C == 'P') {
			p[34] = AndroidNativeAudio.play (s[34], 1F, -1F, 1, 0, 1F);
		} else if (C == 'a') {
			p[35] = AndroidNativeAudio.play (s[35], 1F, -1F, 1, 0, 1F);
		} else if (C == 's') {
			p[36] = AndroidNativeAudio.play (s[36], 1F, -1F, 1, 0, 1F);
		} else if (C == 'S') {
			p[37] = AndroidNativeAudio.play (s[37], 1F, -1F, 1, 0, 1F);
		} else if (C == 'd') {
			p[38] = AndroidNativeAudio.play (s[38], 1F, -1F, 1, 0, 1F);
		} else if (C == 'D') {
			p[39] = AndroidNativeAudio.play (s[39], 1F, -1F, 1, 0, 1F);
		} else if (C == 'f') {
			p[40] = AndroidNativeAudio.play (s[40], 1F, -1F, 1, 0, 1F);
		} else if (C == 'g') {
			p[41] = AndroidNativeAudio.play (s[41], 1F, -1F, 1, 0, 1F);
		} else if (C == 'G') {
			p[42] = AndroidNativeAudio.play (s[42], 1F, -1F, 1, 0, 1F);
		} else if (C == 'h') {
			p[43] = AndroidNativeAudio.play (s[43], 1F, -1F, 1, 0, 1F);
		} else if (C == 'H') {
			p[44] = AndroidNativeAudio.play (s[44], 1F, -1F, 1, 0, 1F);
		} else if (C == 'j') {
			p[45] = AndroidNativeAudio.play (s[45], 1F, -1F, 1, 0, 1F);
		} else if (C == 'J') {
			p[46] = AndroidNativeAudio.play (s[46], 1F, -1F, 1, 0, 1F);
		} else if (C == 'k') {
			p[47] = AndroidNativeAudio.play (s[47], 1F, -1F, 1, 0, 1F);
		} else if (C == 'l') {
			p[48] = AndroidNativeAudio.play (s[48], 1F, -1F, 1, 0, 1F);
		} else if (C == 'L') {
			p[49] = AndroidNativeAudio.play (s[49], 1F, -1F, 1, 0, 1F);
		} else if (C == 'z') {
			p[50] = AndroidNativeAudio.play (s[50], 1F, -1F, 1, 0, 1F);
		} else if (C == 'Z') {
			p[51] = AndroidNativeAudio.play (s[51], 1F, -1F, 1, 0, 1F);
		} else if (C == 'x') {
			p[52] = AndroidNativeAudio.play (s[52], 1F, -1F, 1, 0, 1F);
		} else if (C == 'c') {
			p[53] = AndroidNativeAudio.play (s[53], 1F, -1F, 1, 0, 1F);
		} else if (C == 'C') {
			p[54] = AndroidNativeAudio.play (s[54], 1F, -1F, 1, 0, 1F);
		} else if (C == 'v') {
			p[55] = AndroidNativeAudio.play (s[55], 1F, -1F, 1, 0, 1F);
		} else if (C == 'V') {
			p[56] = AndroidNativeAudio.play (s[56], 1F, -1F, 1, 0, 1F);
		} else if (C == 'b') {
			p[57] = AndroidNativeAudio.play (s[57], 1F, -1F, 1, 0, 1F);
		} else if (C == 'B') {
			p[58] = AndroidNativeAudio.play (s[58], 1F, -1F, 1, 0, 1F);
		} else if (C == 'n') {
			p[59] = AndroidNativeAudio.play (s[59], 1F, -1F, 1, 0, 1F);
		} else if (C == 'm') {
			p[60] = AndroidNativeAudio.play (s[60], 1F, -1F, 1, 0, 1F);
		} else if (C == 'M') {
			p[61] = AndroidNativeAudio.play (s[61], 1F, -1F, 1, 0, 1F);
		} else if (C == '?') {
			p[62] = AndroidNativeAudio.play (s[62], 1F, -1F, 1, 0, 1F);
		} 


	}

	/// <summary>
	/// Ends the pause started by Escape: hides the quit canvas and puts time back to normal speed.
	/// </summary>
	public void ResumeClick() {
		ClickS.Play ();
		Time.timeScale = 1;
		CanQuit.enabled = false;
	}

	/// <summary>
	/// Opens a store page through the platform's URL handler.
	/// </summary>
	public void MoreGameClick() {
		ClickS.Play ();
		Application.OpenURL("https://play.google.com/store/apps/developer?id=zalvaZo+Games");
	}

	/// <summary>
	/// Unloads the 61 samples and frees the pool before loading the Menu scene. timeScale is set
	/// back to 1 so a pause does not carry into the next scene.
	/// </summary>
	public void HomeClick() {


		for (int i = 0; i < 61; i++) {
			AndroidNativeAudio.unload (s [i]);
		}
		AndroidNativeAudio.releasePool ();

		ClickS.Play ();
		Time.timeScale = 1;
		SceneManager.LoadScene("Menu");
	}

	/// <summary>
	/// Reloads this scene for a new round, which builds a new script instance with fresh round
	/// state. The sample pool stays loaded, and the new Awake reads the saved handles because
	/// DaLoadSound is still 1.
	/// </summary>
	public void RePlayClick() {
		ClickS.Play ();
		Time.timeScale = 1;
		SceneManager.LoadScene("Play1");
	}

	/// <summary>
	/// Application.Quit does nothing in the Unity editor.
	/// </summary>
	public void QuitClick() {
		Application.Quit();
	}

	/// <summary>
	/// The share runs as a coroutine, so the intent is built after the current frame ends.
	/// </summary>
	public void ShareClick() {
		ClickS.Play ();
		StartCoroutine(ShareAndroidText());
	}

	/// <summary>
	/// Opens the app's store page through a market link.
	/// </summary>
	public void RateClick() {
		ClickS.Play ();
		Application.OpenURL("market://details?id=qhpgames.justinbieberpianotiles");
	}

	/// <summary>
	/// Makes Play Games the provider behind Social, saves PlayGame so later rounds try to sign in
	/// during Awake, and starts a sign-in.
	/// </summary>
	public void TopClick() {
		ClickS.Play ();

		GooglePlayGames.PlayGamesPlatform.Activate();

		PlayerPrefs.SetInt ("PlayGame",1);
		// The scores are reported and the leaderboard shown once the sign-in has ended.
		Social.localUser.Authenticate((bool signedIn) => {
			// The six best scores are reported and the leaderboard is opened whether or not the
			// sign-in worked; only DaLogin depends on the result.
			if (signedIn == true) {
				PlayerPrefs.SetInt ("DaLogin",1);
			}
			Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay0"), "LEADERBOARD_ID_PLAY0", success => {
				return ;});
			Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay1"), "LEADERBOARD_ID_PLAY1", success => {
				return ;});
			
			Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay2"), "LEADERBOARD_ID_PLAY2", success => {
				return ;});
			
			Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay3"), "LEADERBOARD_ID_PLAY3", success => {
				return ;});
			
			Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay4"), "LEADERBOARD_ID_PLAY4", success => {
				return ;});
			Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay5"), "LEADERBOARD_ID_PLAY5", success => {
				return ;});
			Social.ShowLeaderboardUI ();
		});

	}

	/// <summary>
	/// Builds an ACTION_SEND intent with plain text, wraps it in a chooser titled "Share Via", and
	/// starts it from Unity's current activity. It works only on Android, where these Java classes
	/// exist.
	/// </summary>
	IEnumerator ShareAndroidText()
	{
		yield return new WaitForEndOfFrame();
		//create the android intent object
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");

		//put our text and subject extra
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);

		//call createChooser method of activity class
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
		currentActivity.Call("startActivity", jChooser);
	}

	/// <summary>
	/// Set by the first Update after KetThuc, so the end-of-round scoring and sound happen once.
	/// </summary>
	private bool KTSetKetThuc;
}
