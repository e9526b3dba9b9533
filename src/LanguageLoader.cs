/*
 * Builds localisation tables in memory and pushes the chosen language into PlayerPrefs, which
 * serves as the hand-off point through string and int keys. Start fills menu labels for three
 * languages, English dialogue lines with speaker numbers, and a scene number and line number for
 * each dialogue slot. It also stores a line count per scene, picks the language from stored
 * preferences and raises AppCount.LanguageChanged. The next Update that sees the flag writes the
 * label keys and dialogue keys for that language, then clears the flag. The parallel arrays are
 * matched only by slot index, so slot i of one table belongs with slot i of the others.
 */
using UnityEngine;

/// <summary>
/// Holds the menu label tables, the dialogue tables and the scene, line and speaker indexes as
/// static arrays. Start fills them, and Update copies the selected language into PlayerPrefs. Every
/// array but UN_KEY_COMMONLANG is sized from IndexSize in the Inspector. Start writes up to
/// USA_Dialogs[101], so IndexSize must be at least 102, or Start throws IndexOutOfRangeException
/// before any language is chosen.
/// </summary>
public class LanguageLoader : MonoBehaviour 
{
	/// <summary>
	/// Maps label slot i to the number n in the PlayerPrefs key "LANG"+n. Update reads USA, Spanish
	/// or Portuguese at the same slot i, so slot 0 is written as LANG0 = "Play" in English.
	/// </summary>
	public static int[] UN_KEY_COMMONLANG;
	/// <summary>
	/// English label text by label slot. Slots 0–57 are filled, one per UN_KEY_COMMONLANG entry.
	/// </summary>
	public static string[] USA;
	/// <summary>
	/// Spanish label text, with the same slot layout as USA.
	/// </summary>
	public static string[] Spanish;
	/// <summary>
	/// Portuguese label text, with the same slot layout as USA.
	/// </summary>
	public static string[] Portuguese;

	/// <summary>
	/// Scene number for each dialogue slot, used as the prefix of the case 1 keys. Slots 0–90 hold
	/// values 1–8 and 11–18. Higher slots keep the int default 0.
	/// </summary>
	public static int[] SceenKey;
	/// <summary>
	/// Line number within the scene for each dialogue slot, used as the key suffix. Its length,
	/// IndexSize, bounds every dialogue loop in Update.
	/// </summary>
	public static int[] UN_KEY;
	/// <summary>
	/// Read only by cases 2 and 3, which write it under "Dialogterm" keys. Start assigns none of
	/// its slots, so each slot holds the int default 0 and is written as the string "0".
	/// </summary>
	public static int[] CH_TEM;
	/// <summary>
	/// Speaker number for each dialogue slot, stored as an int under the matching CharGet key. The
	/// values used are 0 to 3.
	/// </summary>
	public static int[] Character;

	/// <summary>
	/// English dialogue text for each slot, filled from 0 to 101. Case 1 writes slot i under the
	/// key built from SceenKey[i] and UN_KEY[i].
	/// </summary>
	public static string[] USA_Dialogs;
	/// <summary>
	/// Read by case 2 at the same slot as UN_KEY, so it must be at least as long as UN_KEY.
	/// </summary>
	public static string[] Spanish_Dialogs;
	/// <summary>
	/// Read by case 3 at the same slot as UN_KEY, so it must be at least as long as UN_KEY.
	/// </summary>
	public static string[] Portuguese_Dialogs;

	/// <summary>
	/// Update sets slots 0–57 to true in every label loop, and nothing here sets them back to
	/// false. Because the loop indexes it by label slot, IndexSize must also be at least 58.
	/// </summary>
	public static bool[] UpdateLanguageComplete;

	/// <summary>
	/// Length of every table but UN_KEY_COMMONLANG. It must cover the highest slot written in
	/// Start.
	/// </summary>
	public int IndexSize;

	/// <summary>
	/// Unity calls Start once, before this component's first Update. That order guarantees the
	/// tables exist before Update reads them through the flag raised at the end.
	/// </summary>
	void Start()
	{
		// Reassigning these statics replaces any tables left by an earlier instance, because the
		// arrays are shared by every LanguageLoader.
		UpdateLanguageComplete = new bool[IndexSize];

		USA = new string[IndexSize];
		Spanish = new string[IndexSize];
		Portuguese = new string[IndexSize];

		UN_KEY = new int[IndexSize];
		Character = new int[IndexSize];
		SceenKey = new int[IndexSize];
		CH_TEM = new int[IndexSize];

		// The dialogue arrays share IndexSize with UN_KEY, so the same index stays in range for
		// all of them throughout Update's dialogue loop.
		USA_Dialogs = new string[IndexSize];
		Spanish_Dialogs = new string[IndexSize];
		Portuguese_Dialogs = new string[IndexSize];


		// One slot per label, so Update's label loops end at the last label slot.
		UN_KEY_COMMONLANG = new int[58];

		// Most slots map to their own number, so the key number usually equals the slot.
		UN_KEY_COMMONLANG[0] = 0;//Play
		// Slots 1, 8, 10, 16, 17, 46 and 47 all hold 99, so they share the key LANG99. The label
		// loop runs upward, so after a pass LANG99 holds slot 47's text ("Total Score" in
		// English). The loop never writes LANG1, LANG8, LANG10, LANG16, LANG17, LANG46 or LANG47.
		UN_KEY_COMMONLANG[1] = 99;
		UN_KEY_COMMONLANG[2] = 2;
		UN_KEY_COMMONLANG[3] = 3;
		UN_KEY_COMMONLANG[4] = 4;
		UN_KEY_COMMONLANG[5] = 5;
		UN_KEY_COMMONLANG[6] = 6;
		UN_KEY_COMMONLANG[7] = 7;
		UN_KEY_COMMONLANG[8] = 99;
		UN_KEY_COMMONLANG[9] = 9;
		UN_KEY_COMMONLANG[10] = 99;
		UN_KEY_COMMONLANG[11] = 11;
		UN_KEY_COMMONLANG[12] = 12;
		UN_KEY_COMMONLANG[13] = 13;
		UN_KEY_COMMONLANG[14] = 14;
		UN_KEY_COMMONLANG[15] = 15;
		UN_KEY_COMMONLANG[16] = 99;
		UN_KEY_COMMONLANG[17] = 99;//Analog controller
		UN_KEY_COMMONLANG[18] = 18;//Light
		UN_KEY_COMMONLANG[19] = 19;//Brightness
		UN_KEY_COMMONLANG[20] = 20;//Contrast
		UN_KEY_COMMONLANG[21] = 21;//Select language
		UN_KEY_COMMONLANG[22] = 22;//Go back
		UN_KEY_COMMONLANG[23] = 23;//Next episode
		UN_KEY_COMMONLANG[24] = 24;//Skip
		UN_KEY_COMMONLANG[25] = 25;//Casual
		UN_KEY_COMMONLANG[26] = 26;//Medium
		UN_KEY_COMMONLANG[27] = 27;//Challenging
		UN_KEY_COMMONLANG[28] = 28;//Best time
		UN_KEY_COMMONLANG[29] = 29;//best score
		UN_KEY_COMMONLANG[30] = 30;//clue collected
		UN_KEY_COMMONLANG[31] = 31;//YES
		UN_KEY_COMMONLANG[32] = 32;//No
		UN_KEY_COMMONLANG[33] = 33;//Min
		UN_KEY_COMMONLANG[34] = 34;//Sec
		UN_KEY_COMMONLANG[35] = 35;//Score
		UN_KEY_COMMONLANG[36] = 36;//Time
		UN_KEY_COMMONLANG[37] = 37;//Hint
		UN_KEY_COMMONLANG[38] = 38;//Item Left
		UN_KEY_COMMONLANG[39] = 39;//Clue
		UN_KEY_COMMONLANG[40] = 40;//Pause
		UN_KEY_COMMONLANG[41] = 41;//Retry
		UN_KEY_COMMONLANG[42] = 42;//Main menu
		UN_KEY_COMMONLANG[43] = 43;//Resume
		UN_KEY_COMMONLANG[44] = 44;//Next level
		UN_KEY_COMMONLANG[45] = 45;//diary page collected
		UN_KEY_COMMONLANG[46] = 99;
		UN_KEY_COMMONLANG[47] = 99;//Total score
		UN_KEY_COMMONLANG[48] = 48;//Best time
		UN_KEY_COMMONLANG[49] = 49;//Best Score
		UN_KEY_COMMONLANG[50] = 50;//Next
		UN_KEY_COMMONLANG[51] = 51;//Collect All 8 Diary Pages in Different scenes to UnLock the Next Episode
		UN_KEY_COMMONLANG[52] = 52;//Mystery Asylum- Chapter 5: mystery town coming soon
		UN_KEY_COMMONLANG[53] = 53;//Are You Sure You Want To Exit
		UN_KEY_COMMONLANG[54] = 54;//play
		UN_KEY_COMMONLANG[55] = 55;//Congratulations
		UN_KEY_COMMONLANG[56] = 56;//Times Up
		UN_KEY_COMMONLANG[57] = 57;//Previous Episode


		//English
		USA[0] = "Play";
		// Slot 1 is sent under LANG99 and then overwritten by later 99 slots in the same pass.
		USA[1] = "Quit";
		USA[2] = "Feedback";
		USA[3] = "Options";
		USA[4] = "Next Episode";
		USA[5] = "Language";
		USA[6] = "Cancel";
		USA[7] = "Save";
		USA[8] = "Reset";
		USA[9] = "Sound";
		USA[10] = "Display";
		USA[11] = "Touch Sensitivity";
		USA[12] = "Music Volume";
		USA[13] = "SFX Volume";
		USA[14] = "Voice Volume";
		USA[15] = "Run in Background";
		USA[16] = "Adjust Zoom Sensitivity";
		USA[17] = "Analog Controller";
		USA[18] = "Light";
		USA[19] = "Brightness";
		USA[20] = "Contrast";
		USA[21] = "Select Language";
		USA[22] = "Go Back";
		USA[23] = "Next Episode";
		USA[24] = "Skip";
		USA[25] = "Casual";
		USA[26] = "Medium";
		USA[27] = "Challenging";
		USA[28] = "Best Time";
		USA[29] = "Best Score";
		USA[30] = "Clue Collected";
		USA[31] = "Yes";
		USA[32] = "No";
		USA[33] = "Min";
		USA[34] = "Sec";
		USA[35] = "Score";
		USA[36] = "Time";
		USA[37] = "Hint";
		USA[38] = "Items Left";
		USA[39] = "Clue";
		USA[40] = "Pause";
		USA[41] = "Retry";
		USA[42] = "Main Menu";
		USA[43] = "Resume";
		USA[44] = "Next Level";
		// The trailing tab is part of the stored text and reaches PlayerPrefs unchanged. The same
		// applies to the many dialogue lines ending in \t.
		USA[45] = "Diary Pages Collected\t";
		USA[46] = "Total Time";
		USA[47] = "Total Score";
		USA[48] = "Best Time";
		USA[49] = "Best Score";
		USA[50] = "Next";
		USA[51] = "Collect all 8 Diary Pages in different scenes to unlock the next episode";
		USA[52] = "Mystery Asylum – Chapter 5: Mystery Town coming soon\t";
		USA[53] = "Are You Sure You Want To Exit";
		USA[54] = "Play";
		USA[55] = "Congratulations";
		USA[56] = "Times Up";
		USA[57] = "Previous Episode";
		
		
		
		
		//Spanish
		
		Spanish[0] = "Jugar";
		// Every language array must fill slots 0–57, because Update reads all 58 for whichever
		// language is chosen. An unfilled slot would be sent as null.
		Spanish[1] = "Salir";
		Spanish[2] = "Feedback";
		Spanish[3] = "Opciones";
		Spanish[4] = "Próximo Episodio";
		Spanish[5] = "Idioma";
		Spanish[6] = "Cancelar";
		Spanish[7] = "Guardar";
		Spanish[8] = "Reiniciar";
		Spanish[9] = "Sonido";
		Spanish[10] = "Video";
		Spanish[11] = "Sensibilidad";
		Spanish[12] = "Volumen Música";
		Spanish[13] = "Volumen SFX";
		Spanish[14] = "Volumen Voces";
		Spanish[15] = "Correr en el Fondo";
		Spanish[16] = "Ajustar Sensiblidad del Zoom";
		Spanish[17] = "Control Análogo";
		Spanish[18] = "Luz";
		Spanish[19] = "Brillo";
		Spanish[20] = "Contraste";
		Spanish[21] = "Seleccionar Idioma";
		Spanish[22] = "Volver";
		Spanish[23] = "Próximo Episodio";
		Spanish[24] = "Saltar";
		Spanish[25] = "Casual";
		Spanish[26] = "Medio";
		Spanish[27] = "Desafiante";
		Spanish[28] = "Mejor Tiempo";
		Spanish[29] = "Mejor Puntaje";
		Spanish[30] = "páginas Recogido";
		Spanish[31] = "Si";
		Spanish[32] = "No";
		Spanish[33] = "Min";
		Spanish[34] = "Sec";
		Spanish[35] = "Puntaje";
		Spanish[36] = "Tiempo";
		Spanish[37] = "Indicio";
		Spanish[38] = "Objetos Restantes";
		Spanish[39] = "páginas";
		Spanish[40] = "Pausa";
		Spanish[41] = "Volver a Intentar";
		Spanish[42] = "Menu Principal";
		Spanish[43] = "Reanudar";
		Spanish[44] = "P'roximo Nivel";
		Spanish[45] = "páginas Recogido";
		Spanish[46] = "Tiempo Total";
		Spanish[47] = "Puntaje Total";
		Spanish[48] = "Mejor Tiempo";
		Spanish[49] = "Mejor Puntaje";
		Spanish[50] = "P'roximo";
		Spanish[51] = "Recoger los  carta escondidas  en las diferentes escenas para desbloquear el próximo episódio";
		Spanish[52] = "Aventuras asilo – Capítulo 5: Próximamente cidade Misteriosas";
		Spanish[53] = "Salida";
		Spanish[54] = "Jugar";
		Spanish[55] = "Enhorabuena";
		Spanish[56] = "Se acabó el tiempo";
		Spanish[57] = "Anterior Episodio";
		
		
		
		//Portugees
		
		Portuguese[0] = "Jogar";
		Portuguese[1] = "Abandonar";
		Portuguese[2] = "Comentarios";
		Portuguese[3] = "Opções";
		Portuguese[4] = "Próximo Episódio";
		Portuguese[5] = "Línguas";
		Portuguese[6] = "Cancelar";
		Portuguese[7] = "Guardar";
		Portuguese[8] = "Reinicializar";
		Portuguese[9] = "Som";
		Portuguese[10] = "Video";
		Portuguese[11] = "Sensibilidade";
		Portuguese[12] = "Volumen Música";
		Portuguese[13] = "Volumen SFX";
		Portuguese[14] = "Volumen Voces";
		Portuguese[15] = "Executar em Segundo Plano";
		Portuguese[16] = "Ajustar Sensiblidad del Zoom";
		Portuguese[17] = "Control Análogo";
		Portuguese[18] = "Exposição";
		Portuguese[19] = "Brilho";
		Portuguese[20] = "Contraste";
		Portuguese[21] = "Escolha o Idioma";
		Portuguese[22] = "Voltar";
		Portuguese[23] = "Próximo Episódio";
		Portuguese[24] = "Saltar";
		Portuguese[25] = "Casual";
		Portuguese[26] = "Medio";
		Portuguese[27] = "Desafiante";
		Portuguese[28] = "Melhor Tempo";
		Portuguese[29] = "Melhor Pontuação";
		Portuguese[30] = "páginas Colectado";
		Portuguese[31] = "Sim";
		Portuguese[32] = "Ñao";
		Portuguese[33] = "Min";
		Portuguese[34] = "Sec";
		Portuguese[35] = "Pontuação";
		Portuguese[36] = "Tempo";
		Portuguese[37] = "Sugestão";
		Portuguese[38] = "Restantes";
		Portuguese[39] = "páginas";
		Portuguese[40] = "Pausa";
		Portuguese[41] = "Tentar Novamente";
		Portuguese[42] = "Menu Principal";
		Portuguese[43] = "Reanudar";
		Portuguese[44] = "Próximo Nível";
		Portuguese[45] = "páginas Recolectado";
		Portuguese[46] = "Tempo Total";
		Portuguese[47] = "Pontuação Total";
		Portuguese[48] = "Melhor Tiempo";
		Portuguese[49] = "Melhor Pontuação";
		Portuguese[50] = "Próximo";
		Portuguese[51] = "Colete todos os 8 carta escondidas em cenas diferentes para desbloquear o próximo episódio";
		Portuguese[52] = "Aventuras asilo – Capítulo 5: Próximamente cidade Misteriosas";
		Portuguese[53] = "Saída";
		Portuguese[54] = "Jogar";
		Portuguese[55] = "Parabéns";
		Portuguese[56] = "Tiempo Esgotado";
		Portuguese[57] = "Anterior Episódio";
		
		//Load indexes
		
		UN_KEY[0] = 11;
		UN_KEY[1] = 12;
		
		UN_KEY[2] = 0;
		UN_KEY[3] = 1;
		UN_KEY[4] = 2;
		UN_KEY[5] = 3;
		UN_KEY[6] = 4;
		UN_KEY[7] = 5;
		UN_KEY[8] = 6;
		
		UN_KEY[9] = 0;
		UN_KEY[10] = 0;
		
		UN_KEY[11] = 1;
		UN_KEY[12] = 2;
		UN_KEY[13] = 3;
		UN_KEY[14] = 4;
		UN_KEY[15] = 5;
		UN_KEY[16] = 6;
		
		UN_KEY[17] = 0;
		UN_KEY[18] = 1;
		UN_KEY[19] = 2;
		UN_KEY[20] = 3;
		
		UN_KEY[21] = 0;
		UN_KEY[22] = 1;
		UN_KEY[23] = 2;
		UN_KEY[24] = 3;
		UN_KEY[25] = 4;
		UN_KEY[26] = 5;
		UN_KEY[27] = 6;
		UN_KEY[28] = 7;
		UN_KEY[29] = 8;
		UN_KEY[30] = 9;
		
		UN_KEY[31] = 0;
		UN_KEY[32] = 1;
		UN_KEY[33] = 2;
		
		UN_KEY[34] = 0;
		UN_KEY[35] = 1;
		UN_KEY[36] = 2;
		UN_KEY[37] = 3;
		UN_KEY[38] = 4;
		UN_KEY[39] = 5;
		UN_KEY[40] = 6;
		UN_KEY[41] = 7;
		UN_KEY[42] = 8;
		UN_KEY[43] = 9;
		UN_KEY[44] = 10;
		
		UN_KEY[45] = 0;
		UN_KEY[46] = 1;
		UN_KEY[47] = 2;
		UN_KEY[48] = 0;
		UN_KEY[49] = 1;
		UN_KEY[50] = 2;
		UN_KEY[51] = 3;
		UN_KEY[52] = 4;
		UN_KEY[53] = 5;
		UN_KEY[54] = 6;
		UN_KEY[55] = 7;
		UN_KEY[56] = 8;
		UN_KEY[57] = 9;
		UN_KEY[58] = 10;
		UN_KEY[59] = 11;
		UN_KEY[60] = 12;
		
		// Slot 61 is the single line of scene 15.
		UN_KEY[61] = 0;
		
		UN_KEY[62] = 0;
		UN_KEY[63] = 1;
		UN_KEY[64] = 2;
		UN_KEY[65] = 3;
		UN_KEY[66] = 4;
		UN_KEY[67] = 5;
		UN_KEY[68] = 6;
		UN_KEY[69] = 7;
		UN_KEY[70] = 8;
		UN_KEY[71] = 9;
		
		UN_KEY[72] = 0;
		UN_KEY[73] = 1;
		
		UN_KEY[74] = 0;
		UN_KEY[75] = 1;
		
		UN_KEY[76] = 0;
		UN_KEY[77] = 1;
		
		UN_KEY[78] = 0;
		UN_KEY[79] = 1;
		UN_KEY[80] = 2;
		
		UN_KEY[81] = 0;
		UN_KEY[82] = 1;
		UN_KEY[83] = 2;
		UN_KEY[84] = 3;
		UN_KEY[85] = 4;
		UN_KEY[86] = 5;
		UN_KEY[87] = 6;
		UN_KEY[88] = 7;
		UN_KEY[89] = 8;
		UN_KEY[90] = 9;
		
		
		//Char Loader
		
		Character[0] = 0;
		// Character slot i is the speaker value for dialogue slot i. Slots 0 and 1 hold 0, and the
		// rest hold 1, 2 or 3.
		Character[1] = 0;
		Character[2] = 1;
		Character[3] = 3;
		Character[4] = 1;
		Character[5] = 3;
		Character[6] = 1;
		Character[7] = 3;
		Character[8] = 1;
		Character[9] = 1;
		Character[10] = 1;
		Character[11] = 2;
		Character[12] = 1;
		Character[13] = 2;
		Character[14] = 1;
		Character[15] = 2;
		Character[16] = 1;
		Character[17] = 1;
		Character[18] = 2;
		Character[19] = 1;
		Character[20] = 1;
		Character[21] = 1;
		Character[22] = 3;
		Character[23] = 1;
		Character[24] = 3;
		Character[25] = 1;
		Character[26] = 3;
		Character[27] = 3;
		Character[28] = 3;
		Character[29] = 1;
		Character[30] = 3;
		Character[31] = 1;
		Character[32] = 1;
		Character[33] = 1;
		Character[34] = 1;
		Character[35] = 1;
		Character[36] = 2;
		Character[37] = 1;
		Character[38] = 2;
		Character[39] = 1;
		Character[40] = 2;
		Character[41] = 1;
		Character[42] = 2;
		Character[43] = 1;
		Character[44] = 2;
		Character[45] = 1;
		Character[46] = 1;
		Character[47] = 1;
		Character[48] = 1;
		Character[49] = 3;
		Character[50] = 1;
		Character[51] = 1;
		Character[52] = 3;
		Character[53] = 3;
		Character[54] = 3;
		Character[55] = 1;
		Character[56] = 1;
		Character[57] = 1;
		Character[58] = 1;
		Character[59] = 3;
		Character[60] = 1;
		Character[61] = 1;
		Character[62] = 1;
		Character[63] = 2;
		Character[64] = 1;
		Character[65] = 2;
		Character[66] = 1;
		Character[67] = 2;
		Character[68] = 1;
		Character[69] = 2;
		Character[70] = 1;
		Character[71] = 2;
		Character[72] = 1;
		Character[73] = 2;
		Character[74] = 1;
		Character[75] = 1;
		Character[76] = 1;
		Character[77] = 1;
		Character[78] = 1;
		Character[79] = 1;
		Character[80] = 1;
		Character[81] = 1;
		Character[82] = 1;
		Character[83] = 1;
		Character[84] = 1;
		Character[85] = 2;
		Character[86] = 1;
		Character[87] = 1;
		Character[88] = 2;
		Character[89] = 2;
		Character[90] = 1;
		// Slots 91 and 92 are filled, but their SceenKey and UN_KEY stay 0. Their values therefore
		// go under the key 0CharGet0 like every other slot from 91 up.
		Character[91] = 1;
		Character[92] = 2;
		
		
		
		// Slot 0 pairs with UN_KEY[0] = 11 to form "11DialogGet11". Slot 21, for example, pairs
		// with UN_KEY 0 to form "3DialogGet0".
		SceenKey[0] = 11;
		SceenKey[1] = 12;
		
		SceenKey[2] = 1;
		SceenKey[3] = 1;
		SceenKey[4] = 1;
		SceenKey[5] = 1;
		SceenKey[6] = 1;
		SceenKey[7] = 1;
		SceenKey[8] = 1;
		
		
		SceenKey[9] = 11;
		
		SceenKey[10] = 2;
		SceenKey[11] = 2;
		SceenKey[12] = 2;
		SceenKey[13] = 2;
		SceenKey[14] = 2;
		SceenKey[15] = 2;
		SceenKey[16] = 2;
		
		
		SceenKey[17] = 12;
		SceenKey[18] = 12;
		SceenKey[19] = 12;
		SceenKey[20] = 12;
		
		SceenKey[21] = 3;
		SceenKey[22] = 3;
		SceenKey[23] = 3;
		SceenKey[24] = 3;
		SceenKey[25] = 3;
		SceenKey[26] = 3;
		SceenKey[27] = 3;
		SceenKey[28] = 3;
		SceenKey[29] = 3;
		SceenKey[30] = 3;
		
		SceenKey[31] = 13;
		SceenKey[32] = 13;
		SceenKey[33] = 13;
		
		SceenKey[34] = 4;
		SceenKey[35] = 4;
		SceenKey[36] = 4;
		SceenKey[37] = 4;
		SceenKey[38] = 4;
		SceenKey[39] = 4;
		SceenKey[40] = 4;
		SceenKey[41] = 4;
		SceenKey[42] = 4;
		SceenKey[43] = 4;
		SceenKey[44] = 4;
		
		SceenKey[45] = 14;
		SceenKey[46] = 14;
		SceenKey[47] = 14;
		
		SceenKey[48] = 5;
		SceenKey[49] = 5;
		SceenKey[50] = 5;
		SceenKey[51] = 5;
		SceenKey[52] = 5;
		SceenKey[53] = 5;
		SceenKey[54] = 5;
		SceenKey[55] = 5;
		SceenKey[56] = 5;
		SceenKey[57] = 5;
		SceenKey[58] = 5;
		SceenKey[59] = 5;
		SceenKey[60] = 5;
		
		SceenKey[61] = 15;
		
		SceenKey[62] = 6;
		SceenKey[63] = 6;
		SceenKey[64] = 6;
		SceenKey[65] = 6;
		SceenKey[66] = 6;
		SceenKey[67] = 6;
		SceenKey[68] = 6;
		SceenKey[69] = 6;
		SceenKey[70] = 6;
		SceenKey[71] = 6;
		
		SceenKey[72] = 16;
		SceenKey[73] = 16;
		
		SceenKey[74] = 7;
		SceenKey[75] = 7;
		
		SceenKey[76] = 17;
		SceenKey[77] = 17;
		
		SceenKey[78] = 8;
		SceenKey[79] = 8;
		SceenKey[80] = 8;
		
		SceenKey[81] = 18;
		SceenKey[82] = 18;
		SceenKey[83] = 18;
		SceenKey[84] = 18;
		SceenKey[85] = 18;
		SceenKey[86] = 18;
		SceenKey[87] = 18;
		SceenKey[88] = 18;
		SceenKey[89] = 18;
		SceenKey[90] = 18;
		
		//**Episode 1**
		USA_Dialogs[0] = "A woman reported a shooting in a house near the pier. I better head down there and take a look myself.\t";
		// Slot 1 is written as "12DialogGet12", with speaker Character[1] = 0.
		USA_Dialogs[1] = "The witness is still there, perhaps I’ll have a word with her too. \t";
		USA_Dialogs[2] = "Hello I am detective Ray Bennet. Are you Ms. Jennifer Smith who reported the murder?\t";
		USA_Dialogs[3] = "Yes I am detective.\t";
		USA_Dialogs[4] = "Would you please narrate in detail what you saw.\t";
		USA_Dialogs[5] = "Certainly detective. I was out on my boat when I saw a man shoot another man.\t";
		USA_Dialogs[6] = "Are you certain of what you saw Ms. Smith? Maybe it was a reflection of a TV screen or something.   \t";
		USA_Dialogs[7] = "Detective I am certain of what I saw. Please!! I am not making it up.\t";
		USA_Dialogs[8] = "Ok Ms. Smith. I will look into the matter. We will contact you if we need you.\t";
		// Slot 9 becomes "11DialogGet0".
		USA_Dialogs[9] = "I’ll head over to the General’s House.\t";
		// Slot 10 opens scene 2 as "2DialogGet0", with Character[10] = 1 under "2CharGet0".
		USA_Dialogs[10] = "Hello General. Lieutenant Ray Bennet. May I come in?\t";
		USA_Dialogs[11] = "Hello Lieutenant. May I ask what is it about?\t";
		USA_Dialogs[12] = "Well, General. It is really awkward but a witness reported seeing a man being shot in your house.  \t";
		USA_Dialogs[13] = "Shot!! Here? Are you sure detective? I don’t know what to say, please come on in.\t";
		USA_Dialogs[14] = "Well the witness was pretty adamant about what she saw. I have to follow-up. You understand, right?\t";
		USA_Dialogs[15] = "Of course, Detective. You are just doing your job. Please feel free to look around.\t";
		USA_Dialogs[16] = "Thank you General. \t";
		USA_Dialogs[17] = "Thank you for your time General, however I do have to ask, you have a very large collection of guns.\t";
		USA_Dialogs[18] = "Oh those, along with the rest of my war memorabilia are for the war museum.\t";
		USA_Dialogs[19] = "Alright General. Take care and have a nice day.\t";
		USA_Dialogs[20] = "There seems to be no evidence of anyone being shot in there, I better head over to Ms. Smith’s place and have a word with her. \t";
		USA_Dialogs[21] = "Hello Ma’am. I hope you are well. May I come in?\t";
		USA_Dialogs[22] = "Hello Detective. Were you able to find something?\t";
		USA_Dialogs[23] = "I am sorry Ms. Smith. But there was nothing. Now, are you positive you saw someone being shot? \t";
		USA_Dialogs[24] = "Detective, I know what I saw. Please believe me. I am not making anything up. ";
		USA_Dialogs[25] = "Ms. Smith, so far there is no evidence of any foul play. Please tell me everything once again. And make sure, do not miss out any detail.\t";
		USA_Dialogs[26] = "Alright! I was in my boat appreciating the big house by the pier when I saw two man standing in front of the window talking.\t";
		USA_Dialogs[27] = "Suddenly the man in the bathrobe pulled out a gun and shot the man in the suit. He fell down and then I couldn’t see much after that.\t";
		USA_Dialogs[28] = "That’s when I headed back and called you guys.\t";
		USA_Dialogs[29] = "Hmmmn! Thank you Ms. Smith, do you mind if I look around for a while?\t";
		USA_Dialogs[30] = "I don’t know how that would help but sure. Go ahead.\t";
		USA_Dialogs[31] = "Seems like Ms. Smith’s suffers from depression and takes medicine for it too.\t";
		USA_Dialogs[32] = "An overdose can make you hallucinate things, this makes me a little doubtful of her claim.\t";
		USA_Dialogs[33] = "Nonetheless, I have to tie up all the loose ends. Perhaps I should go down to the pier and look for clues.\t";
		USA_Dialogs[34] = "Is that General Pike? Seems like he took his boat for a ride in the middle of the night. Maybe I should have a word with him.  \t";
		USA_Dialogs[35] = "Hello General. This is odd. Seems like you went out on your boat in the middle of the night.  \t";
		USA_Dialogs[36] = "Well hello Detective. What is odd is you being here at this time of the night, especially since you don’t own a boat.    ";
		USA_Dialogs[37] = "I am an odd guy General. Mind if I come aboard? Need to clear up a few things.\t";
		USA_Dialogs[38] = "Sure detective. I thought you’d be done by now.  \t";
		USA_Dialogs[39] = "I’d thought so too. But the witness seems adamant. She swears she saw a guy in a suit being shot. \t";
		USA_Dialogs[40] = "She has cooked herself up quite a story detective. I had no visitors on that day thus stayed in my robe all day.  ";
		USA_Dialogs[41] = "Interesting you would mention that. She did say that the shooter was wearing a robe.\t";
		USA_Dialogs[42] = "Hmmmn!!! I do not know what to say detective except that no dead body means no crime. \t";
		USA_Dialogs[43] = "Very true General. Say your boat is very lovely. Mind if I look around a little bit?\t";
		USA_Dialogs[44] = "Knock yourself out detective.  \t";
		USA_Dialogs[45] = "Why would the General take his boat out in the middle of the night? \t";
		USA_Dialogs[46] = "Something doesn’t quite add up here, unfortunately without any body to back Ms. Smith’s claim we don’t have much of a case.\t";
		USA_Dialogs[47] = "I should head over to Ms. Smith’s one more time, just to make sure I’m not missing anything.\t";
		USA_Dialogs[48] = "Ms. Smith? Are you here?\t";
		USA_Dialogs[49] = "I am back here detective, in the study room.\t";
		USA_Dialogs[50] = "Ms. Smith, the last time I dropped by, I couldn’t help but notice that you had a prescription for Prozac, a very strong anti-depressant.\t";
		USA_Dialogs[51] = "Are you sure you weren’t under the influence of any kind of medication that day?\t";
		USA_Dialogs[52] = "Detective the prescription as you would have noticed is over 3 years old.\t";
		USA_Dialogs[53] = "I used it at a difficult time in my life, I had a miscarriage and my husband left me. But that is behind me now.    \t";
		USA_Dialogs[54] = "Someone was shot in that house detective, I was not hallucinating.   \t";
		USA_Dialogs[55] = "I want to believe you Ms. Smith, but so far we have not been able to uncover a single piece of evidence.     \t";
		USA_Dialogs[56] = "And my superiors do not want to antagonize their relationship with the General.\t";
		USA_Dialogs[57] = "We cannot keep pestering the General about it unless we find concrete evidence.\t";
		USA_Dialogs[58] = "On another note, you wouldn’t happen to have today’s newspaper?\t";
		USA_Dialogs[59] = "Well I do subscribe to the daily news, it should be here somewhere. You can have it, if you can find it in all of this mess.\t";
		USA_Dialogs[60] = "Thank you Ms. Smith.\t";
		USA_Dialogs[61] = "Ms. Smith might be right all along, but I need more proof. Perhaps I should head back to the General’s house.   \t";
		USA_Dialogs[62] = "Hello General.\t";
		USA_Dialogs[63] = "You are a persistent little man detective. I told you, you have nothing.   ";
		USA_Dialogs[64] = "Of course General. But I found out that you recently bought co-ownership of Magna Corp. Am I right?\t";
		USA_Dialogs[65] = "Yes you are.\t";
		USA_Dialogs[66] = "And do you know that your partner Mr. Gary Cole, has been missing for the last two days. I wonder why you didn’t mention his disappearance.\t";
		USA_Dialogs[67] = "Well I am aware of his disappearance Detective and it’s been quite a nuisance for me, however it’s not the first time Gary has disappeared like that.\t";
		USA_Dialogs[68] = "But don’t you think it’s rather odd that Mr. Cole disappeared around the same time that the alleged shooting happened?\t";
		USA_Dialogs[69] = "What is your point Detective?\t";
		USA_Dialogs[70] = "No point General. Do you mind if I look around.\t";
		USA_Dialogs[71] = "Please help yourself, but I do hope that after you are done here, you will stop these meaningless intrusions.\t";
		USA_Dialogs[72] = "I do know that there is some foul play involved, unfortunately I still don’t have a substantial lead apart from Ms. Smith’s testimony.    \t";
		USA_Dialogs[73] = "I should take a little break and head over to the café and have some coffee. That might help me think straight.\t";
		USA_Dialogs[74] = "I bet the missing gun is the one used to shoot Gary Cole. But without a body I cannot make an arrest.\t";
		USA_Dialogs[75] = "I should look around for today’s newspaper and see if there’s any news about Mr. Cole.    ";
		USA_Dialogs[76] = "If I can find the gun, I can match the ballistics with the bullets found in Mr. Cole’s body.\t";
		USA_Dialogs[77] = "I think I know where I can find the gun. I should head over to the War Museum.\t";
		USA_Dialogs[78] = "The General loved the gun too much to get rid of it.\t";
		USA_Dialogs[79] = "If I’m right, he would probably have it displayed here for the world to see, where no one will suspect anything.\t";
		USA_Dialogs[80] = "I should start looking for it.\t";
		USA_Dialogs[81] = "Good Morning, General.   ";
		USA_Dialogs[82] = "What are you doing here detective?\t";
		USA_Dialogs[83] = "Major General Edmond Pike, I put you under arrest for the murder of Gary Cole.\t";
		USA_Dialogs[84] = "We found your gun at the museum, and the ballistics match with the bullets found in Mr. Cole’s body.\t";
		USA_Dialogs[85] = "You must know it was never my intention to kill him.\t";
		USA_Dialogs[86] = "But he threatened to expose me and I was on the verge of losing everything. I did what I had to do.\t";
		USA_Dialogs[87] = "And now I am doing what I have to do.\t";
		USA_Dialogs[88] = "Congratulations, you have solved the mystery behind Gary Cole’s murder.   ";
		USA_Dialogs[89] = "There are plenty of other cases out there just waiting to be solved by Ray Bennet.  ";
		USA_Dialogs[90] = "Try out the other episodes from Mystery Case.   ";
		// From slot 91 up, SceenKey and UN_KEY keep their default 0. In case 1, each of these
		// slots writes the same key 0DialogGet0 in slot order, so the highest slot's text is what
		// remains there.
		USA_Dialogs[91] = "Hmmmn!! The house belongs to war veteran Major General Edmond Pike.\t";
		USA_Dialogs[92] = "Going to his place and confronting him of murder does not seem to be such a good idea. I better tread carefully and hope he will cooperate.\t";
		USA_Dialogs[93] = "The general has a lot of war memorabilia which also includes a crate full of guns.\t";
		USA_Dialogs[94] = "None of them seems to have been fired recently.\t";
		USA_Dialogs[95] = "Hmmm… what are these, seems like the General recently bought partnership in Magna Corp, a small time arms dealership company.\t";
		USA_Dialogs[96] = "There’s a missing person’s report here, about some Gary Cole who has been missing for two days.\t";
		USA_Dialogs[97] = "Apparently Mr. Cole was the owner of Magna Corp, that’s the same company that the General bought partnership in.    ";
		USA_Dialogs[98] = "There’s an article about General Pike’s pearl handled pistol. Seems like the pistol was quite famous during his days as a General.\t";
		USA_Dialogs[99] = "It’s weird since I did not see the gun in the General’s collection of war memorabilia earlier.\t";
		USA_Dialogs[100] = "According to the newspaper, they found a body of a shooting victim near the harbor. I guess they found Mr. Cole after all.  \t";
		USA_Dialogs[101] = "Aha!!! Here it is. The General must have hid it and added it to the collection later on. Now I can make an arrest.\t";
		
		
		PlayerPrefs.SetInt("GetTotalDialog1",7);
		PlayerPrefs.SetInt("GetTotalDialog2",7);
		PlayerPrefs.SetInt("GetTotalDialog3",10);
		PlayerPrefs.SetInt("GetTotalDialog4",11);
		PlayerPrefs.SetInt("GetTotalDialog5",13);
		PlayerPrefs.SetInt("GetTotalDialog6",10);
		PlayerPrefs.SetInt("GetTotalDialog7",2);
		PlayerPrefs.SetInt("GetTotalDialog8",3);
		PlayerPrefs.SetInt("GetTotalDialog11",1);
		PlayerPrefs.SetInt("GetTotalDialog12",4);
		PlayerPrefs.SetInt("GetTotalDialog13",3);
		PlayerPrefs.SetInt("GetTotalDialog14",3);
		PlayerPrefs.SetInt("GetTotalDialog15",1);
		PlayerPrefs.SetInt("GetTotalDialog16",2);
		PlayerPrefs.SetInt("GetTotalDialog17",2);
		PlayerPrefs.SetInt("GetTotalDialog18",10);
		
		//GLC Unlocker
		if(PlayerPrefs.GetInt("GLC")==0)
		{
			// PlayerPrefs.GetInt returns 0 for a missing key. So while GLC is unset or 0, the
			// language is always forced to 1 and stored, whatever was saved before.
			AppCount.LanguageSelected = 1;
			PlayerPrefs.SetInt("SelectedLanuuage",1);
		}
		else if(PlayerPrefs.GetInt("SelectedLanuuage")==0)
		{
			// A stored selection of 0 also means nothing was chosen yet, so English, value 1,
			// becomes the default.
			AppCount.LanguageSelected = 1;
			PlayerPrefs.SetInt("SelectedLanuuage",1);
		}
		else
		{
			// Only when GLC is nonzero and a selection was stored is that selection restored as
			// is, including values outside 1–3.
			AppCount.LanguageSelected = PlayerPrefs.GetInt("SelectedLanuuage");	
		}
		// Raising the flag makes the next Update write the chosen language's keys, even if that
		// language was already written in an earlier session.
		AppCount.LanguageChanged = true;
	}


	/// <summary>
	/// Does nothing until AppCount.LanguageChanged is true. It then writes one language's full key
	/// set in a single frame and lowers the flag, so the writes run once per raise.
	/// </summary>
	void Update()
	{
		if(AppCount.LanguageChanged)
		{
			// Value 1 is English, 2 is Spanish and 3 is Portuguese. Any other value writes no
			// keys, but it is still stored and the flag is still cleared below.
			switch(AppCount.LanguageSelected)
			{
			case 1:

			// The bound is UN_KEY_COMMONLANG.Length, which is 58, so the label arrays and
			// UpdateLanguageComplete need at least 58 slots.
			for(int i=0; i< UN_KEY_COMMONLANG.Length; i++)
			{
				PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i].ToString(), USA[i]);
				// Only the label loops touch this array. Dialogue writes leave no mark in it.
				UpdateLanguageComplete[i]=true;
			}

				for(int i=0; i<UN_KEY.Length; i++)
				{
					PlayerPrefs.SetString(SceenKey[i]+"DialogGet"+UN_KEY[i], USA_Dialogs[i]);
					// The speaker key uses the same scene and line, so a dialogue line and its
					// speaker value are stored side by side. Slot 10 gives "2CharGet0" = 1.
					PlayerPrefs.SetInt(SceenKey[i]+"CharGet"+UN_KEY[i], Character[i]);

					// Logs two lines per slot on each change. With IndexSize 102 that is 204 log
					// entries.
					print("Key = "+SceenKey[i]+"DialogGet"+UN_KEY[i]);

					print("Char = "+SceenKey[i]+"CharGet"+UN_KEY[i]+" <> Rate = "+Character[i]);
				}
				break;
			case 2:
				for(int i=0; i< UN_KEY_COMMONLANG.Length; i++)
				{
					PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i].ToString(), Spanish[i]);
					UpdateLanguageComplete[i]=true;

				}
				for(int i=0; i<UN_KEY.Length; i++)
				{
					// CH_TEM is stored as a string under "Dialogterm"+line. No speaker values are
					// written in this case.
					PlayerPrefs.SetString("Dialogterm"+UN_KEY[i], CH_TEM[i].ToString());
					PlayerPrefs.SetString("Dialog"+UN_KEY[i], Spanish_Dialogs[i]);
				}	
				break;
			// Same as case 2, but reading the Portuguese tables.
			case 3:
				for(int i=0; i< UN_KEY_COMMONLANG.Length; i++)
				{
					PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i].ToString(), Portuguese[i]);
					UpdateLanguageComplete[i]=true;

				}
				for(int i=0; i<UN_KEY.Length; i++)
				{
					PlayerPrefs.SetString("Dialogterm"+UN_KEY[i], CH_TEM[i].ToString());
					PlayerPrefs.SetString("Dialog"+UN_KEY[i], Portuguese_Dialogs[i]);
				}
				break;

			}
			// Stores the selection so the next Start can restore it once GLC is nonzero. This runs
			// even when no case matched.
			PlayerPrefs.SetInt("SelectedLanuuage",AppCount.LanguageSelected);
			// Lowering the flag stops the writes from repeating every frame. Another raise of the
			// flag, with a new LanguageSelected, repeats the whole pass.
			AppCount.LanguageChanged = false;
		}
	}
}
