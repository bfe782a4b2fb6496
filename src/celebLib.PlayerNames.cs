/*
 * Builds a fixed table of ninety player-name strings when a celebLib object is created. This part
 * of the partial class holds the array and the constructor that writes its slots one by one, in
 * order from index 0 to 89. MainMenu creates one instance through the initializer of its myCelebs
 * field, so the table is filled when that component is constructed, before its Start runs.
 */
using UnityEngine;

public partial class celebLib {
	
	
	/// <summary>
	/// The size is fixed at 90 and the constructor fills each index from 0 to 89 exactly once, so
	/// no slot is left null. Adding a name means raising this size as well, or the new assignment
	/// throws IndexOutOfRangeException during construction.
	/// </summary>
	private string[] myPlayerArray = new string[90];
	
	/// <summary>
	/// Each index is set by an explicit assignment rather than an initializer list, so the index
	/// written on a line, not the line's position, decides where a name lands. A repeated index
	/// would silently overwrite an earlier name and leave some other slot null.
	/// </summary>
	public celebLib (){ //Konstruktor för att se till så att allt i namnlistan ligger i en array
		
		myPlayerArray[0] = "Andre Senise";
		myPlayerArray[1] = "Andres Iniesta";
		myPlayerArray[2] = "Antoine Griezman";
		myPlayerArray[3] = "Arjen Robben";
		myPlayerArray[4] = "Arturo Vidal";
		myPlayerArray[5] = "Asamoah Gyan";
		myPlayerArray[6] = "Cesc Fabregas";
		myPlayerArray[7] = "Christian Atsu";
		myPlayerArray[8] = "Claudio Bravo";
		myPlayerArray[9] = "Clint Dempsey";
		myPlayerArray[10] = "Cristiano Ronaldo";
		myPlayerArray[11] = "Daniel Sturridge";
		myPlayerArray[12] = "Ecuador Enner Valencia";
		myPlayerArray[13] = "Edinson Cavani";
		myPlayerArray[14] = "Eden Hazard";
		myPlayerArray[15] = "Egidio Arevaldo";
		myPlayerArray[16] = "Ekker King Gyan";
		myPlayerArray[17] = "Eliaquim Mangala";
		myPlayerArray[18] = "Ellyes Skhiri";
		myPlayerArray[19] = "Enner Valencia";
		myPlayerArray[20] = "Erik Pulgar";
		myPlayerArray[21] = "Ezequiel Garay";
		myPlayerArray[22] = "Eljero Elia";
		// The entries are only roughly alphabetical: this one and a few others are out of
		// sequence, so a lookup must not assume sorted order.
		myPlayerArray[23] = "Ayew Andre";
		myPlayerArray[24] = "Francis Coquelin";
		myPlayerArray[25] = "Francois Kone";
		myPlayerArray[26] = "Franck Ribery";
		myPlayerArray[27] = "Gary Cahill";
		myPlayerArray[28] = "Geoffrey Kondogbia";
		myPlayerArray[29] = "Giovani Moreno";
		myPlayerArray[30] = "Giovani Santos";
		myPlayerArray[31] = "Gonzalo Higuain";
		myPlayerArray[32] = "Gervinho";
		myPlayerArray[33] = "Guilherme Siqueira";
		myPlayerArray[34] = "Gustavo Garcia";
		myPlayerArray[35] = "Hector Herrera";
		myPlayerArray[36] = "Hong Yong-Jo";
		myPlayerArray[37] = "Hugo Armenio";
		myPlayerArray[38] = "Humberto Gonzalez";
		myPlayerArray[39] = "Iago Aspas";
		myPlayerArray[40] = "Iker Casillas";
		myPlayerArray[41] = "Ioannis Maniatis";
		myPlayerArray[42] = "Jesus Corona";
		myPlayerArray[43] = "Jo Robinho";
		myPlayerArray[44] = "John Boye";
		myPlayerArray[45] = "John Obi Mikel";
		myPlayerArray[46] = "Junior Diaz";
		myPlayerArray[47] = "Kada Traore";
		myPlayerArray[48] = "Kagisho Dikgacoi";
		myPlayerArray[49] = "Karim Benzema";
		myPlayerArray[50] = "Karim Rekik";
		myPlayerArray[51] = "Keisuke Honda";
		myPlayerArray[52] = "Khalid Boulhrouz";
		myPlayerArray[53] = "Kyle Beckhan";
		myPlayerArray[54] = "Kyle Naughton";
		myPlayerArray[55] = "Lerdys Martinez";
		myPlayerArray[56] = "Leonardo Jara";
		myPlayerArray[57] = "Leroy Fer";
		myPlayerArray[58] = "Lionel Messi";
		myPlayerArray[59] = "Luka Modric";
		myPlayerArray[60] = "Marc-Andre Ter Stegen";
		myPlayerArray[61] = "Mario Gotze";
		myPlayerArray[62] = "Matuidi Blaise";
		myPlayerArray[63] = "Memo Ochoa";
		myPlayerArray[64] = "Michael Bradley";
		myPlayerArray[65] = "Modibo Maiga";
		myPlayerArray[66] = "Mohamed Farouk";
		myPlayerArray[67] = "Mohamed Salem";
		myPlayerArray[68] = "Mohammed Allam";
		myPlayerArray[69] = "Musa Deqsoo";
		myPlayerArray[70] = "Mustafa Karadeniz";
		myPlayerArray[71] = "Nani";
		myPlayerArray[72] = "Neymar";
		myPlayerArray[73] = "Pirlo";
		myPlayerArray[74] = "Radamel Falcao";
		myPlayerArray[75] = "Ramires";
		myPlayerArray[76] = "Rivaldo";
		myPlayerArray[77] = "Robert Lewandowski";
		myPlayerArray[78] = "Sebastian Giovinco";
		myPlayerArray[79] = "Sebastian Penaranda";
		myPlayerArray[80] = "Thiago Silva";
		myPlayerArray[81] = "Toni Kroos";
		myPlayerArray[82] = "Tim Cahill";
		myPlayerArray[83] = "Ulf Kirsten";
		myPlayerArray[84] = "Uwe Seeler";
		myPlayerArray[85] = "Xavi Hernandez";
		myPlayerArray[86] = "Xherdan Shaqiri";
		myPlayerArray[87] = "Yanick Brecho";
		myPlayerArray[88] = "Yoshiaki Ota";
		// This is the last valid index, length minus one.
		myPlayerArray[89] = "Zidane";
		
	}
}
