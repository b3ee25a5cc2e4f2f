/*
 * Provides Windows interop declarations, a check for whether the Control key is held, and the
 * program's two-language text table. gettext and getparamtext read the shared language setting in
 * netfunc.glnetfunc and default it to DE and index 0 when it is empty. They then look up a numeric
 * message id in gettext_sub and fall back to the German table when the chosen language yields an
 * empty string. getparamtext also fills in up to three $PARAMn tokens. gettext_sub is a
 * side-effect-free lookup keyed first by language index (0 German, 1 English) and then by message
 * id, and it returns an empty string for anything it does not list. controlon reads the Control
 * key once through GetKeyState and returns true only for four exact return values.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using netfunc.Units;

namespace externals.Units
{
	/// <summary>
	/// Holds only static members and no fields of its own. The language state that the text
	/// functions read and may overwrite lives in netfunc.glnetfunc, so it is shared with every
	/// other user of those fields.
	/// </summary>
	public sealed class externals
	{

		/// <summary>
		/// P/Invoke binding for the Win32 CreateFile function. With CharSet.Auto the marshaller
		/// picks the character variant, which on current Windows is the wide-character entry, and
		/// the filename string is marshalled to match. The security-attributes and template-handle
		/// parameters are declared as plain Int32, so callers can only pass numbers such as 0
		/// there, not structures or handles. The IntPtr result is a raw operating-system handle. On
		/// failure Win32 returns INVALID_HANDLE_VALUE (-1), which the caller has to test. A valid
		/// handle belongs to whoever receives it and must be closed by that caller.
		/// </summary>
		[DllImport("KERNEL32.DLL",EntryPoint="CreateFile",CharSet = CharSet.Auto)]
		public static extern IntPtr CreateFile(String filename, Int32 DesiredAccess, Int32 Sharedmode, Int32 SecurityAttributes, Int32 CreationDisposition, Int32 FlagsAndAttributes, Int32 hTemplateFile);

		/// <summary>
		/// Binding for the Win32 GetKeyState function. It reports a virtual key's state as it stood
		/// when the calling thread last read its input messages, not the live hardware state. The
		/// native result is a 16-bit value: the high bit means the key is down and the low bit is
		/// the toggle state. Because the return is declared as int, the caller sees that value
		/// widened, and controlon accepts it in both sign-extended and zero-extended form.
		/// </summary>
		[DllImport("user32.dll",EntryPoint="GetKeyState",CharSet = CharSet.Ansi,SetLastError = true)]
		public static extern int GetKeyState(int nVirtKey);  // Get key state



		/// <summary>
		/// Returns true when GetKeyState reports the Control key down. It reads the key state once
		/// and compares it with four exact values. Any exception raised inside the try block is
		/// swallowed and leads to false, so callers never receive an error from this method, only a
		/// false result.
		/// </summary>
		public static Boolean controlon()
		{
			// Raw value from GetKeyState, in the widened int form described at the binding.
			int x;
			Int32 key;
			// Starts as false, so both a non-matching key state and an exception fall through to a
			// false result.
			Boolean Result=false;
			
			// The try block also covers the first native call, so a failure to load user32.dll or
			// to find the entry point is caught below rather than reaching the caller.
			try 
			{
				// 0x11 is the Win32 virtual-key code VK_CONTROL, which stands for either Control
				// key rather than only the left or the right one.
				key=0x11;
				// Called once per controlon call with no caching, so each call reads the thread's
				// current view of the key anew.
				x=GetKeyState((key));
				// Four values count as pressed. The 16-bit pattern 0xFF80 has the high (down) bit
				// set; sign-extended it is -128 and zero-extended it is 65408. The +1 forms, -127
				// and 65409, are the same state with the low toggle bit also set. For example, a
				// held key reported as 0xFF81 arrives as -127 or 65409 and Result becomes true,
				// while a released key gives 0 or 1 and Result stays false. Any other bit pattern,
				// even one with the high bit set, matches none of the four and returns false.
				if ((x==((-128))) 
					||  
					(x==((-128)+1))
					||
					(x==65408)
					||
					(x==65408+1))
				{
					
					Result=true;
				}
			}
			catch (Exception ex) 
			{
				// The caught exception is stored in Borland.Delphi.Units.System.chf, and the next
				// line sets that field back to null. An exception here therefore leaves chf null
				// when the method returns. Nothing is rethrown and Result keeps its false value.
				Borland.Delphi.Units.System.chf = ex;
				Borland.Delphi.Units.System.chf = null;
				
			}
			
			// Single exit point, reached both after the comparison and after the catch block.
			return Result;
			
		}
		
		/// <summary>
		/// Looks up message p exactly as gettext does, then puts the three caller values in place
		/// of the literal tokens $PARAM1, $PARAM2 and $PARAM3. String.Replace replaces every
		/// occurrence and is case-sensitive. A token used twice receives the same value twice, and
		/// a text without tokens comes back unchanged. Example: with language_int 1 and p = 156,
		/// parm1 "0.5" and parm2 "31.5" give "Weight has to be between 0.5 and 31.5 (kg)". parm3
		/// has no effect because that text has no $PARAM3.
		/// </summary>
		public static String getparamtext(int p, String parm1, String parm2, String parm3)
		{
			String Result;
			// When ciw, given the shared language string and an empty string, returns 0, the
			// method stores DE and index 0 in the shared fields before any lookup. This writes
			// global state, so any later reader of glnetfunc.language sees DE even if nothing else
			// ever set it.
			if (Borland.Delphi.Units.System.ciw(netfunc.Units.netfunc.glnetfunc.language,"")==0) 
			{
				netfunc.Units.netfunc.glnetfunc.language="DE";
				// language and language_int are set together here: the code DE goes with table
				// index 0, the German table in gettext_sub.
				netfunc.Units.netfunc.glnetfunc.language_int=0;
			}
			// language_int selects the table. An index that gettext_sub does not handle, such as
			// 2, produces an empty string and takes the fallback below.
			Result=gettext_sub(netfunc.Units.netfunc.glnetfunc.language_int,p);
			// An empty lookup result triggers the German fallback, which would also cover any id
			// listed only in table 0. If the id is absent from both tables, the text stays empty,
			// and the Replace calls below then return that empty string unchanged.
			if (Borland.Delphi.Units.System.ciw(Result,"")==0) 
			{
				Result=gettext_sub(0,p);
			}
			// The replacements run in order, so if parm1 itself contains the text $PARAM2 or
			// $PARAM3, that text is replaced again by the following lines. String.Replace accepts
			// a null new value and then removes the token. Tokens other than these three, such as
			// $INSERT in message 60 or $PGMINSERT in message 22, are left in the text for the
			// caller.
			Result=Result.Replace("$PARAM1",parm1);
			Result=Result.Replace("$PARAM2",parm2);
			// Among the listed texts, only message 154 contains $PARAM3, so for every other id
			// parm3 has no effect.
			Result=Result.Replace("$PARAM3",parm3);
			// Never null: gettext_sub returns a literal or an empty string, and each Replace
			// returns a string.
			return Result;
			
		}
		
		/// <summary>
		/// Performs the same lookup and German fallback as getparamtext but substitutes no tokens,
		/// so texts such as 154 come back with their $PARAM markers still in them. Example: with
		/// language_int 1, gettext(2016) returns "start dayclose ?". With language_int 7 the first
		/// lookup returns an empty string, and the German "Tagesabschluss ausführen ?" is returned
		/// instead.
		/// </summary>
		public static String gettext(int p)
		{
			String Result;
			// The defaulting is the same as in getparamtext, so whichever text function runs first
			// leaves the shared language fields in the same state.
			if (Borland.Delphi.Units.System.ciw(netfunc.Units.netfunc.glnetfunc.language,"")==0) 
			{
				netfunc.Units.netfunc.glnetfunc.language="DE";
				netfunc.Units.netfunc.glnetfunc.language_int=0;
			}
			Result=gettext_sub(netfunc.Units.netfunc.glnetfunc.language_int,p);
			if (Borland.Delphi.Units.System.ciw(Result,"")==0) 
			{
				// When language_int is already 0, this repeats the identical lookup and gets the
				// same empty string back, so an unknown id yields "" rather than an error.
				Result=gettext_sub(0,p);
			}
			return Result;
			
		}
		
		/// <summary>
		/// A side-effect-free lookup: the outer switch picks the table by lang and the inner switch
		/// maps the message id p to a string literal. The ids fall into blocks: 1 to 162 are status
		/// and error messages, 1000 to 1005 button captions, 2000 to 2077 prompts, 3000 to 3130
		/// menu and statistics captions, 5100 to 5595 result texts for server operations, and
		/// 100000 upward carrier names. The blocks have gaps, for example 5202 and 5208. Any
		/// unlisted id, and any lang other than 0 or 1, returns the empty string.
		/// </summary>
		public static String gettext_sub(int lang, int p)
		{
			// Set to the empty string because neither switch has a default branch. This empty
			// result is what gettext and getparamtext test to decide on the German fallback.
			String Result="";
			
			// Only lang 0 and 1 have cases. Both tables list the same ids in the same order. A new
			// id has to be added to both inner switches, otherwise English users receive the
			// German text through the fallback.
			switch (lang) {
				case 0 :  // german default
					// Table 0 also serves as the fallback for both text functions, so any id that
					// the English table lacks is answered from here.
					switch (p)
					{
						// Ids 1 to 162 are contiguous. Each case only assigns a literal and
						// breaks, so the order of the cases has no effect on any result.
						case 1 :
							Result="Neues Depot";
							break;
						case 2 :
							Result="Name ?";
							break;
						case 3 :
							Result="Neue Adresse";
							break;
						case 4 :
							Result="Adressnummer ?";
							break;
						case 5 :
							Result="löschen ?";
							break;
						case 6 :
							Result="Datensatz löschen";
							break;
						case 7 :
							Result="Löschbestätigung";
							break;
						case 8 :
							Result="Bitte das Wort \"löschen\" eingeben";
							break;
						case 9 :
							Result="löschen";
							break;
						case 10 :
							// Ends with a space, and several short fragments such as 126, 128 and
							// 142 also begin or end with spaces. Those spaces are part of the
							// returned text and are kept when the pieces are joined with other
							// text.
							Result="Label ";
							break;
						case 11 :
							Result="Daten gespeichert";
							break;
						case 12 :
							Result="generiere neuen Eintrag...";
							break;
						case 13 :
							// A bare \r serves as the line break inside most message texts, while
							// 113, 2054 and a few others use \r\n instead.
							Result="Fehlerhafte Gewichtseingabe\rNehmen Sie den Punkt statt des Kommas bzw. umgekehrt";
							break;
						case 14 :
							Result="Gewicht";
							break;
						case 15 :
							Result="Bitte ein Gewicht größer Null eingeben";
							break;
						case 16 :
							Result="Ihre Etiketten konnten nicht erzeugt werden \rFehler :";
							break;
						case 17 :
							// Begins with a carriage return, so when this text is appended to
							// another one it starts on a new line.
							Result="\rBitte versuchen Sie es zu einem späteren Zeitpunkt nocheinmal";
							break;
						case 18 :
							Result="Bitte eine Kundennummer eingeben";
							break;
						case 19 :
							Result="Loginvorgang abgebrochen";
							break;
						case 20 :
							Result="Sie konnten nicht eingeloggt werden-bitte prüfen Sie Kundennummer und Passwort\rIst vielleicht die Feststelltaste/Großschrift aktiv ?";
							break;
						case 21 :
							Result="Der Abfragetext war leer.";
							break;
						case 22 :
							// $PGMINSERT here is literal text that names the missing keyword.
							// Neither text function replaces it.
							Result=" Der Abfrage fehlte ein Schlüsselwort ($PGMINSERT).";
							break;
						case 23 :
							Result="Suche läuft..";
							break;
						case 24 :
							Result="Es wurden keine Zeilen zum Nachdruck selektiert-Sie müssen die Zeilen erst durch anklicken markieren.";
							break;
						case 25 :
							Result="Das Programm vl_liveupd.exe wurde nicht gefunden.";
							break;
						case 26 :
							Result="LiveUpdate nicht erforderlich.";
							break;
						case 27 :
							Result="Nichts davon";
							break;
						case 28 :
							Result="Sie müssen mindestens Strasse, Plz und Ort ausfüllen";
							break;
						case 29 :
							Result="Neue Bezeichnung:";
							break;
						case 30 :
							Result="Bezeichnung ändern";
							break;
						case 31 :
							Result="Neue Breite";
							break;
						case 32 :
							Result="Feldbreite eingeben";
							break;
						case 33 :
							Result="Neuer Vorgabewert";
							break;
						case 34 :
							Result="Defaultwert :";
							break;
						case 35 :
							Result="Wegen Gewicht Null wird die Eingabescheleife beendet - Wiederaufnahme mit F5";
							break;
						case 36 :
							Result="Bitte ZWEI-stellige Ländercodes verwenden !";
							break;
						case 37 :
							Result="Dies ist keine gültige UPS-Paketnummer";
							break;
						case 38 :
							Result="Gewichte für Sendung";
							break;
						case 39 :
							Result="Gewicht";
							break;
						case 40 :
							Result="von";
							break;
						case 41 :
							Result="Vorgang abgebrochen";
							break;
						case 42 :
							Result="Adressprüfung...";
							break;
						case 43 :
							Result="Abfrage";
							break;
						case 44 :
							Result="speichern..";
							break;
						case 45 :
							Result="Anzahl pro FF/Kunde";
							break;
						case 46 :
							Result="Kundenbuchungen Monat";
							break;
						case 47 :
							Result="Kundenbuchungen Tag";
							break;
						case 48 :
							Result="Pakete";
							break;
						case 49 :
							Result="Kunde";
							break;
						case 50 :
							Result="Nummernkreis";
							break;
						case 51 :
							Result="Wende-Behälter";
							break;
						case 52 :
							Result="Kundenadressen";
							break;
						case 53 :
							Result="Verbindung";
							break;
						case 54 :
							Result="Keine Daten gefunden";
							break;
						case 55 :
							Result="Paketpreis";
							break;
						case 56 :
							Result="Grundpreis";
							break;
						case 57 :
							Result="Bitte einen Wert größer Null eingeben";
							break;
						case 58 :
							Result="Bitte erst ein Land einstellen.";
							break;
						case 59 :
							Result="Bitte erst ein Produkt Premium oder Economy einstellen.";
							break;
						case 60 :
							// $INSERT is not one of the tokens getparamtext substitutes, so both
							// text functions return it unchanged.
							Result="Es ist ein neues Dalvonex-Update vom : $INSERT verfügbar";
							break;
						case 61 :
							Result="Bitte Kundenkonto wählen";
							break;
						case 62 :
							Result="Bitte Quelland wählen.";
							break;
						case 63 :
							Result="Bitte Zielland eingeben.";
							break;
						case 64 :
							Result="Keine Quelltarife vorhanden.";
							break;
						case 65 :
							Result="Report wurde angefordert, Sie können jetzt normal weiterarbeiten. Wenn der Report fertig ist, werden Sie benachrichtigt.";
							break;
						case 66 :
							Result="Sie müssen erst noch den Zeitraum festlegen.";
							break;
						case 67 :
							Result="Der Report konnte leider nicht erstellt werden.";
							break;
						case 68 :
							Result="Altes Paket löschen....";
							break;
						case 69 :
							Result="Löschen ok, neues Label verarbeiten...";
							break;
						case 70 :
							Result="Eingabescheleife wird wegen Leerwertes beendet";
							break;
						case 71 :
							Result="Die Werte dürfen nicht leer sein.";
							break;
						case 72 :
							Result="Bei geladenem Label mit fertiger Adresse ist die Schnellsuche abgeschaltet.";
							break;
						case 73 :
							Result="Tagesabschluss war erfolgreich.";
							break;
						case 74 :
							Result="Es wurde die Liste Nummer";
							break;
						case 75 :
							Result="angelegt.";
							break;
						case 76 :
							Result="Pakete gelöscht";
							break;
						case 77 :
							Result="Bitte mindestens einen Suchbegriff eingeben.";
							break;
						case 78 :
							Result="Fehler beim Öffnen der Datenbank";
							break;
						case 79 :
							// The figure 2100 is fixed text here and in the English 79. It is not
							// filled in from any value.
							Result="Zuviele Daten - Pro Druckanforderung sind nur maximal 2100 Label zulässig.";
							break;
						case 80 :
							Result="Prepayed auffüllen";
							break;
						case 81 :
							Result="addiere xx € zum Konto von ";
							break;
						case 82 :
							Result="Tarife referenziert von :";
							break;
						case 83 :
							Result="verarbeite";
							break;
						case 84 :
							Result="Es sind nur Werte aus der Pulldownliste erlaubt";
							break;
						case 85 :
							Result="Fehler bei SQL-Befehlsausführung";
							break;
						case 86 :
							Result="Befehl wurde fehlerfrei ausgeführt";
							break;
						case 87 :
							Result="Der Treiber konnte nicht ermittelt werden.";
							break;
						case 88 :
							Result="Das geht nur bei geöffneten Datenquellen.";
							break;
						case 89 :
							Result="PDF wird gedruckt..";
							break;
						case 90 :
							Result="OK, ausgeführt - Bitte jetzt Dalvonex einmal neu starten.";
							break;
						case 91 :
							Result="Downloading vl_liveupd.exe...";
							break;
						case 92 :
							Result="Die Downloads waren erfolgreich";
							break;
						case 93 :
							Result="Die Downloads waren leider nicht erfolgreich";
							break;
						case 94 :
							Result="Der Timeout-Check für diese Dauer war erfolgreich.";
							break;
						case 95 :
							Result="Der Timeout-Check war NICHT erfolgreich. Bitte prüfen Sie ihr internes System.";
							break;
						case 96 :
							Result="Ihre Labelanforderung war nicht erfolgreich. Dennoch wurden Ihre Label auf dem Server vermutlich korrekt erstellt und nur (noch) nicht automatisch zurückgeliefert.";
							break;
						case 97 :
							Result="Bitte warten Sie noch wenigstens 5 Minuten, ob die Label doch noch geliefert werden.\rDies ist zu weit über 90% der Fall";
							// Message 97 is built in two steps: the first sentence, then a
							// carriage return and a second paragraph joined by String.Concat. The
							// result is one string with an embedded break.
							Result=String.Concat(Result,"\r","Bitte prüfen Sie erst danach mit F11/Paketliste ob Ihre Label erzeugt und eingetragen sind und drucken Sie sich diese dann über den Wiederholungsdruck (Siehe auch in der Hilfe unter \"Wiederholungsdruck\") aus.");
							break;
						case 98 :
							// Message 98 is assembled from four pieces: three joined by
							// String.Concat and the last added with +. Every piece except the last
							// ends with \r, so the final text has one sentence per line.
							Result="Da Dalvonex unter Terminalserver oder Remotedesktop läuft, MUSS ein Startparameter /PROFILE:name mit übergeben werden.\r";
							Result=String.Concat(Result,"Der Name ist freiwählbar und gilt pro benutzendem PC.","\r");
							Result=String.Concat(Result,"Der Parameter dient der getrennten Speicherung der Einstellungen.","\r");
							Result=Result+"Die Anwendung wird wegen der fehlenden Angabe beendet.";
							break;
						case 99 :
							Result="ACHTUNG:Feststelltaste/Großschrift ist aktiv";
							break;
						case 100 :
							Result="(Dadurch wird Ihr Passwort falsch eingegeben)";
							break;
						case 101 :
							Result="Die Rechnung wurde rekalkuliert.\r Die Ansicht(Rechnungsgesamtbetrag) kann über rechte Maustaste-Ansicht aktualisieren erneuert werden.\rDie neuen Porti der Positionen sehen Sie, wenn Sie den Rechnungsdatensatz doppelklicken.";
							break;
						case 102 :
							Result="Es konnte keine Rechnungs-ID ermittelt werden - bitte die Datenzeile in der linken Spalte(auf dem kleinen Dreieck) mit linker Maustatse anklicken.";
							break;
						case 103 :
							Result="Es trat ein Ausnahmefelher auf.";
							break;
						case 104 :
							Result="Erzeuge Identblatt..";
							break;
						case 105 :
							Result="Erzeuge Identblätter..";
							break;
						case 106 :
							Result="Bei Leerdatum muß mindestens Auftragsnummer ODER Plz ODER Identcode/Paketnummer angegeben werden.";
							break;
						case 107 :
							Result="Der Webservice ist nicht erreichbar/Ping fehlgeschlagen. Bitte prüfen Sie ihre Internetverbindung.";
							break;
						case 108 :
							Result="Möglicherweise fehlen Ihnen Berechtigungen. Versuchen Sie es nochmals mit Administratorrechten.";
							break;
						case 109 :
							Result="Ihre SMS-Nachricht wurde verschickt";
							break;
						case 110 :
							Result="Ihre SMS-Nachricht konnte leider nicht verschickt werden";
							break;
						case 111 :
							Result="Ihr Passwort wurde erfolgreich geändert.";
							break;
						case 112 :
							Result="Die Passwortänderung konnte nicht erfolgreich ausgeführt werden.";
							break;
						case 113 :
							Result="Das eingegebene Passwort ist falsch.\r\nPrüfen Sie, ob Ihre Tatsatur auf Grosschreibung geschaltet ist.";
							break;
						case 114 :
							Result="Passwort ändern";
							break;
						case 115 :
							Result="Bitte das >>alte<< Passwort eingeben";
							break;
						case 116 :
							Result="OK-Jetzt bitte das >>NEUE<< Passwort eingeben.";
							break;
						case 117 :
							Result="Bitte erst eine Datenbank öffnen.";
							break;
						case 118 :
							Result="SSL-Verbindung wird ausgehandelt..";
							break;
						case 119 :
							Result="Ihr Monatsabschluss wurde gestartet-Bitte warten Sie, bis Sie die abgeschlossenen Rechnungen im Browserfenster sehen.";
							break;
						case 120 :
							Result="Dalvonex wird jetzt beendet und muß dann neu gestartet werden.";
							break;
						case 121 :
							Result="Dateikopie";
							break;
						case 122 :
							Result="Nachnahme/COD";
							break;
						case 123 :
							Result="Sie haben unter \"CONFIG-PRINTER\" noch keinen Drucker für Formulare eingestellt.";
							break;
						case 124 :
							Result="Die Frachtführerliste ist leer";
							break;
						case 125 :
							Result="Ihre Label werden per Email an ";
							break;
						case 126 :
							Result=" zugestellt werden";
							break;
						case 127 :
							Result="Die Wartezeit für ";
							break;
						case 128 :
							Result=" Etiketten beträgt etwa ";
							break;
						case 129 :
							Result=" Sekunden und könnte deshalb einen Timeout-Fehler erzeugen.";
							break;
						case 130 :
							Result=" Sekunden";
							break;
						case 131 :
							// The figure 30 is fixed text here as well, and the English 131
							// repeats it.
							Result="Diese Meldung kommt, weil Sie mehr als 30 Etiketten anfordern.";
							break;
						case 132 :
							// Ends with a space, ready for text appended directly after it.
							Result="Sie wollen mehr Adressen drucken, als es die Einstellung CONFIG-DATABASE-Max Records erlaubt\rDer Druck wird deshalb abgelehnt. Reduzieren Sie die Anzahl Datensätze in den Druckaufträgen auf weniger als ";
							break;
						case 133 :
							Result="Depots holen...";
							break;
						case 134 :
							Result="Touren holen...";
							break;
						case 135 :
							Result="Da die Zieldaten (Plz,Ort) nicht mehr übereinstimmen, werden keine Daten übernommen.";
							break;
						case 136 :
							Result="Geändertes Routing übernommen";
							break;
						case 137 :
							Result="Geändertes Gewicht übernommen";
							break;
						case 138 :
							Result="Geändertes Routing und Gewicht übernommen";
							break;
						case 139 :
							Result="Um das Update herunterzuladen, klicken Sie bitte auf TOOLS-LIVEUPDATE";
							break;
						case 140 :
							Result="Zum ändern der Tour muss mindestens ein Wert (Tour, Datum) geändert werden.";
							break;
						case 141 :
							Result="Es konnte keine Paket_nr vergeben werden-bitte später erneut versuchen.";
							break;
						case 142 :
							Result=" und ";
							break;
						case 143 :
							Result="inaktiv, weil schon auf Rechnung";
							break;
						case 144 :
							Result="Sie haben keine Datei-Schreibrechte im Verzeichnis";
							break;
						case 145 :
							Result="Verzeichnisberechtigung wird geprüft..";
							break;
						case 146 :
							Result="Abholaufträge";
							break;
						case 147 :
							Result="Alle &drucken";
							break;
						case 148 :
							Result="[F2]Alle Inaktiven &drucken";
							break;
						case 149 :
							Result="Abholliste &drucken";
							break;
						case 150 :
							Result="markierte Zeilen als Label drucken";
							break;
						case 151 :
							Result="Abholdatum";
							break;
						case 152 :
							Result="Keine entsprechenden Datensätze gefunden";
							break;
						case 153 :
							Result="bitte noch eine SQL-Abfrage hinterlegen";
							break;
						case 154 :
							// Uses all three tokens and is the only listed text containing
							// $PARAM3. It needs getparamtext, because gettext returns the markers
							// verbatim. Example: parm1 "10", parm2 "4" and parm3 "6" give three
							// lines ending in :10, :4 and :6.
							Result="Druckauftrag\rGesamt      :$PARAM1 Datensätze\rGedruckt   :$PARAM2 Datensätze\rVerblieben :$PARAM3 Datensätze";
							break;
						case 155 :
							// $PARAM1 and $PARAM2 each appear twice. Replace fills every
							// occurrence, so one getparamtext call fills all four positions.
							Result="ACHTUNG:\rDa von $PARAM1 Daten die ersten $PARAM2 Daten gedruckt wurden,\raber der GESAMTE Druckauftrag ($PARAM1) erhalten blieb,\rbesteht jetzt die Gefahr, dass bei erneutem Druck\rdie ersten $PARAM2 Daten nochmals,\ralso doppelt erzeugt werden.";
							break;
						case 156 :
							// Example: parm1 "0.1" and parm2 "31.5" yield "Gewicht muss zwischen
							// 0.1 und 31.5 (kg) liegen".
							Result="Gewicht muss zwischen $PARAM1 und $PARAM2 (kg) liegen";
							break;
						case 157 :
							// The carriage return after the label puts the substituted $PARAM1
							// text on a line of its own.
							Result="Routingfehler :\r$PARAM1";
							break;
						case 158 :
							Result="Dublettensuche läuft..";
							break;
						case 159 :
							Result="Tagesabschlus wird abgebrochen - es gibt Dubletten zu bereinigen...";
							break;
						case 160 :
							Result="Tour nicht gefunden - bitte wählen Sie einen Alternativfrachtführer...";
							break;
						case 161 :
							Result="Tour nicht gefunden - Label wurde auf $PARAM1 umgeschaltet.";
							break;
						case 162 :
							Result="Ok,Sie wurden auf den Alternativserver geschaltet.";
							break;
						// In ids 1000 to 1005, & marks the following letter as the keyboard
						// accelerator in Windows menu and button captions. The ampersand is part
						// of the string, and controls that interpret it show an underline instead
						// of the character.
						case 1000 :
							Result="&Hinzufügen";
							break;
						case 1001 :
							Result="&Löschen";
							break;
						case 1002 :
							Result="&Speichern";
							break;
						case 1003 :
							Result="&Übernehmen";
							break;
						case 1004 :
							Result="&Schließen";
							break;
						case 1005 :
							Result="Datumsbereich";
							break;
						// Ids 2000 to 2077 are prompts, most ending in a question mark. A few,
						// such as 2010 and 2065, start with a space that separates them from text
						// placed in front of them.
						case 2000 :
							Result="Änderungen speichern ?";
							break;
						case 2001 :
							Result="Einstellungen speichern ?";
							break;
						case 2002 :
							Result="Wurden die Etiketten korrekt gedruckt ?";
							break;
						case 2003 :
							Result="Diese Daten leeren ?";
							break;
						case 2004 :
							Result="Noch ein weiteres Paket erfassen ?";
							break;
						case 2005 :
							Result="Daten übernehmen ?";
							break;
						case 2006 :
							Result="Felder leeren ?";
							break;
						case 2007 :
							Result="Gewicht ?";
							break;
						case 2008 :
							Result="Datenbankverbindung bearbeiten ?";
							break;
						case 2009 :
							Result="Datensuche beginnen ?";
							break;
						case 2010 :
							Result=" Etiketten nachdrucken ?";
							break;
						case 2011 :
							Result="Programm beenden und Live-Update starten ?";
							break;
						case 2012 :
							Result="Tour nicht gefunden - mit Trans-O-Flex versenden ?";
							break;
						case 2013 :
							Result="Plz ? (leer=alle..)";
							break;
						case 2014 :
							Result="Vorgang abbrechen ?";
							break;
						case 2015 :
							Result="Suchbegriff ?";
							break;
						case 2016 :
							Result="Tagesabschluss ausführen ?";
							break;
						case 2017 :
							Result="Label erzeugen ?";
							break;
						case 2018 :
							Result="Datei existiert bereits - Datei überschreiben ?";
							break;
						case 2019 :
							Result="ALLE Frachtführer auf einmal abschließen ?";
							break;
						case 2020 :
							Result="Datenzeilen übernehmen ?";
							break;
						case 2021 :
							Result="Kontonummer ?";
							break;
						case 2022 :
							Result="Frachtführer ?";
							break;
						case 2023 :
							Result="Datenzeile löschen ?";
							break;
						case 2024 :
							Result="Ihr Report ist fertig - Report öffnen ?";
							break;
						case 2025 :
							Result="Altes Paket löschen und dieses Label neu erzeugen ?";
							break;
						case 2026 :
							Result="Paketnummer ?";
							break;
						case 2027 :
							Result="Plz ?";
							break;
						case 2028 :
							Result="Namensfragment ? (z.B. \"Müller\" oder \"Deutsche Bahn\") ?";
							break;
						case 2029 :
							Result="Kundennummer ?";
							break;
						case 2030 :
							Result="Ziel-Depot-Nr ?";
							break;
						case 2031 :
							Result="Datenbankverbindung";
							break;
						case 2032 :
							Result="Weitere Buchung vornehmen ?";
							break;
						case 2033 :
							Result="Tourencode gefunden, Tour ist \"TOF\", Label wird deshalb auf TOF geschaltet.";
							break;
						case 2034 :
							Result="Tour nicht gefunden - mit DHL versenden ?";
							break;
						case 2035 :
							Result="manuelles TOF Paket erfassen ?";
							break;
						case 2036 :
							Result="Änderungen übernehmen ?";
							break;
						case 2037 :
							Result="Erneuter Loginversuch ?";
							break;
						case 2038 :
							Result="Daten aktualisieren ?";
							break;
						case 2039 :
							Result="Konfigurationsdatei aus letzter Datensicherung zurückholen?\r(z.B. wenn Konfiguration verloren ging)";
							break;
						case 2040 :
							Result="Es gibt einen neuen Downloader-diesen gleich mitupdaten ?";
							break;
						case 2041 :
							Result="Für den Geocoder müssen weitere Dateien downgeloaded werden - jetzt downloaden ?";
							break;
						case 2042 :
							Result="Eine der Dateien ist 8 MB gross-Wir bitten um etwas Geduld.";
							break;
						case 2043 :
							Result="OK-Die erforderlichen Dateien sind vorhanden";
							break;
						case 2044 :
							Result="Nicht ok: Die erforderlichen Dateien sind leider NICHT vorhanden";
							break;
						case 2045 :
							Result="Jetzt auch den Übernahmebeleg erzeugen ?";
							break;
						case 2046 :
							Result="Daten direkt ohne Adressprüfung(mit Korrekturangebot) übernehmen (schnell) ?";
							break;
						case 2047 :
							Result=" Formulare nachdrucken ?";
							break;
						case 2048 :
							Result="Für die Fernwartung muß der sichere Teamviewer-Client downgeloaded werden - jetzt downloaden ?";
							break;
						case 2049 :
							Result="Adressdaten in den Adressenstamm des OnlineServers übertragen ?";
							break;
						case 2050 :
							Result="Sollen die bisherigen Stammadressen erhalten bleiben ?";
							break;
						case 2051 :
							Result="Für diese Dalvonex-Version muss die Oberflächen-DLL aktualisiert werden (2.3 MB, sicher) - jetzt herunterladen ?";
							break;
						case 2052 :
							Result="Der SMS-Versand kostet 12 Cent pro SMS - möchten Sie die SMS versenden ?";
							break;
						case 2053 :
							Result="Monatsabschluss ausführen ?";
							break;
						case 2054 :
							Result="Mit Demo-Konto einloggen ?\r\nACHTUNG: Erzeugte Etiketten dürfen keinesfalls für den Versand verwendet werden.";
							break;
						case 2055 :
							Result="ACHTUNG: >>NUR<< nach Absprache mit unserem Support oder nach Aufforderung verwenden\r\nWirklich auf Standbyserver umschalten ?";
							break;
						case 2056 :
							Result="Möchten Sie für dieses Auslandspaket jetzt Zolldaten und Vorausverfügung eingeben ?";
							break;
						case 2057 :
							Result="DHL-Pakete an Länder der Zone 1 MÜSSEN mit Premium gebucht werden.\r\nDie Versandart dieses Paketes wurde auf Premium eingestellt.";
							break;
						case 2058 :
							Result="Anzahl Packstücke ?";
							break;
						case 2059 :
							Result="Möchten Sie sich die Label lieber per Email zusenden lassen ?";
							break;
						case 2060 :
							Result="Abliefernachweis nachdrucken ?";
							break;
						case 2061 :
							Result="Dialog verlassen ?";
							break;
						case 2062 :
							Result="Alle Inhalte zu dieser Buchung löschen ?";
							break;
						case 2063 :
							Result="Label jetzt anfordern ?";
							break;
						case 2064 :
							Result="Label jetzt in Abholauftrag (Empfänger=Abholadresse) umwandeln ?";
							break;
						case 2065 :
							Result=" Abholaufträge drucken ?";
							break;
						case 2066 :
							Result=" Druck OK ? gedruckte Abholaufträge aktivieren ?";
							break;
						case 2067 :
							Result=" ALLE angezeigten Abholaufträge drucken ?";
							break;
						case 2068 :
							Result="$PARAM1 Label löschen ?";
							break;
						case 2069 :
							Result="Möchten Sie jetzt einen Tabellennamen auswählen ?";
							break;
						case 2070 :
							// Uses $PARAM2 but not $PARAM1, so in German only the second argument
							// of getparamtext appears here. The English entry for 2070 uses both
							// tokens.
							Result="Bisher erzeugte $PARAM2 Label löschen ?";
							break;
						case 2071 :
							// $PARAM1 appears twice, so the total is repeated. A null parm1 would
							// remove both occurrences.
							Result="Gesamtauftrag ($PARAM1 Sätze) \rum die fertigen $PARAM2 Etiketten reduzieren\rund Rest erhalten ?\r(NEIN=Gesamtauftrag ($PARAM1) bleibt erhalten)";
							break;
						case 2072 :
							Result="Ist dies ein DPD-Kleinpaket ?";
							break;
						case 2073 :
							Result="Ist dies ein Europack-Kleinpaket ?";
							break;
						case 2074 :
							Result="Anzahl Tage rückwärts ? (leer=heute)";
							break;
						case 2075 :
							Result="vorgenommene Feldverschiebungen speichern ?";
							break;
						case 2076 :
							Result="Tour nicht gefunden - mit DPD versenden ?";
							break;
						case 2077 :
							Result="Tour nicht gefunden - mit GLS versenden ?";
							break;
						// Ids 3000 to 3005 hold German captions that the English table repeats
						// unchanged, so these ids give the same text whether language_int is 0 or
						// 1.
						case 3000 :
							Result="40.000 Büroartikel..";
							break;
						case 3001 :
							Result="Verpacken und Versenden..";
							break;
						case 3002 :
							Result="Tinte und Toner..";
							break;
						case 3003 :
							Result="EDV und Schreibtisch..";
							break;
						case 3004 :
							Result="Kabelshop..";
							break;
						case 3005 :
							Result="Papier und Schreiben..";
							break;
						case 3010 :
							Result="Bitte einen Suchbegriff eingeben..";
							break;
						case 3100 :
							Result="Statistikmodul";
							break;
						case 3110 :
							Result="Statistik";
							break;
						case 3120 :
							Result="Anzahl/Konto";
							break;
						case 3130 :
							Result="Auslandsverteilung";
							break;
						// Ids from 5100 upward are result texts for server operations. Gaps such
						// as 5114 to 5198 have no text and yield an empty string.
						case 5100 :
							Result="OK - Paket wurde gelöscht";
							break;
						case 5101 :
							Result="Paketnr nicht gefunden";
							break;
						case 5102 :
							Result="ffetikett.paketnr <> pakete.paketnr bzw nicht gefunden";
							break;
						case 5103 :
							Result="webuser nicht geladen ";
							break;
						case 5104 :
							Result="oracarrier.frachtfuehrer <> ffetikett.ff_src_ca_id";
							break;
						case 5105 :
							// The number in this text is literal and passes through both text
							// functions unchanged.
							Result="webuser aus pakete.kostenstelle gehört nicht zu maklerno KDNR =112946";
							break;
						case 5106 :
							Result="Bei der Datenermittlung trat ein Fehler auf";
							break;
						case 5107 :
							Result="Bei der Sicherheitsprotokollierung trat ein Fehler auf";
							break;
						case 5108 :
							Result="Bei der Löschung Step 2 trat ein Fehler auf";
							break;
						case 5109 :
							Result="Start der Transaktion schlug fehl";
							break;
						case 5110 :
							Result="Abschluss der Transaktion schlug fehl";
							break;
						case 5111 :
							Result="Paket steht schon auf einer abgeschlossenen Rechnung";
							break;
						case 5112 :
							Result="Paket im aktiven Bereich nicht gefunden-evtl. schon zu alt";
							break;
						case 5113 :
							Result="Keine Befugnis, dieses Paket zu löschen";
							break;
						case 5199 :
							Result="Allg Fehler exception";
							break;
						case 5201 :
							Result="Webuser bereits vorhanden";
							break;
						case 5203 :
							Result="Keine Tageslisten gefunden";
							break;
						case 5204 :
							Result="Es gibt keine abzuschließenden Tageslisten";
							break;
						case 5205 :
							Result="Keine Abliefernachweise zu diesen Einstellungen gefunden";
							break;
						case 5206 :
							Result="Webuser nicht gefunden";
							break;
						case 5207 :
							Result="Nummernkreis bereits vorhanden";
							break;
						case 5210 :
							Result="OK - Nummernkreis und EDI wurden angelegt";
							break;
						case 5231 :
							Result="nicht berechtigt";
							break;
						case 5232 :
							Result="Keine Buchung vorgenommen, weil Betrag NULL war.";
							break;
						case 5233 :
							Result="OK - neuer Kontostand :";
							break;
						case 5400 :
							Result="OK, Status erfolgreich gespeichert";
							break;
						case 5401 :
							Result="Sie müssen eine Listen-ID > 0 übergeben.";
							break;
						case 5402 :
							Result="Nicht berechtigt, Liste nicht gefunden oder bereits abgeschlossen.";
							break;
						case 5403 :
							Result="Vom Server kam keine Antwort-bitte Internetverbindung überprüfen.";
							break;
						case 5404 :
							Result="Bitte Scandepot eingeben. (Für welches Depot der Scan gelten soll)";
							break;
						case 5405 :
							Result="Bitte Scantour eingeben. (Für welche Tour der Scan gelten soll)";
							break;
						case 5406 :
							// These are texts only: nothing here enforces the 10- and 5-character
							// lengths that 5406 and 5407 describe.
							Result="Länge Zustelldatum <> 10 (Soll: DD.MM.JJJJ)";
							break;
						case 5407 :
							Result="Länge Uhrzeit <> 5 (Soll: HH:MM)";
							break;
						case 5408 :
							Result="Es ist keine konkrete Liste angewählt.";
							break;
						case 5409 :
							Result="Ermittelter Status :";
							break;
						case 5499 :
							Result="Es trat ein allgemeiner Fehler auf.";
							break;
						case 5500 :
							Result="Datei nicht gefunden";
							break;
						case 5501 :
							Result="Länge Delimiter muss 1 sein";
							break;
						case 5502 :
							Result="Delimiterzeichen in der Datei nicht enhalten";
							break;
						case 5503 :
							Result="Datenquelle wurde gelöscht";
							break;
						case 5504 :
							Result="Das Feld Kundennummer MUSS zugewiesen sein und darf nicht leer sein.";
							break;
						case 5505 :
							Result="Das Feld Strasse MUSS zugewiesen sein und darf nicht leer sein.";
							break;
						case 5506 :
							Result="Das Feld Plz MUSS zugewiesen sein und darf nicht leer sein.";
							break;
						case 5507 :
							Result="Das Feld Ort MUSS zugewiesen sein und darf nicht leer sein.";
							break;
						case 5508 :
							Result="Das Feld Name1 und/oder Name2 MUSS zugewiesen sein und darf nicht leer sein.";
							break;
						case 5509 :
							Result="Kein Datensatz gefunden.";
							break;
						case 5520 :
							Result="Von-Kdnr nicht gefunden";
							break;
						case 5521 :
							Result="Von-Kdnr gehört nicht zu diesem Mandanten";
							break;
						case 5522 :
							Result="Von-Kdnr gehört nicht zu diesem Depot";
							break;
						case 5526 :
							Result="An-Kdnr nicht gefunden";
							break;
						case 5527 :
							Result="AN-Kdnr gehört nicht zu diesem Mandanten";
							break;
						case 5528 :
							Result="An-Kdnr gehört nicht zu diesem Depot";
							break;
						case 5529 :
							Result="Bei der Ausführung trat ein allgemeiner Fehler auf - z.B. doppelter Eintrag";
							break;
						case 5560 :
							Result="Rechnungsposition erfolgreich hinzugefügt.";
							break;
						case 5561 :
							Result="Es wurde keine Rechnungs-ID übergeben.";
							break;
						case 5562 :
							Result="Die Rechnung zur Rechnungs-ID wurde nicht gefunden.";
							break;
						case 5563 :
							Result="Die Rechnung gehört nicht zu Ihrer Kundennummer.";
							break;
						case 5564 :
							Result="Das Einfügen der Position schlug leider fehl.";
							break;
						case 5570 :
							Result="Die Position wurde erfolgreich gelöscht.";
							break;
						case 5590 :
							Result="Sie müssen erst eine Empfängeradresse(=Abholadresse) eingeben";
							break;
						case 5591 :
							Result="Die Empfängeradresse(=Abholadresse) ist noch nicht geroutet.";
							break;
						case 5592 :
							Result="Label wurde in Abholauftrag umgewandelt.";
							break;
						case 5593 :
							// The status numbers 105 and 106 in this text are literal characters,
							// not tokens, so getparamtext leaves them untouched.
							Result="Alle Abholaufträge wurden aktiviert (Status 105 auf 106 gesetzt.";
							break;
						case 5594 :
							Result="Dialog wird geschlossen.\rÜber Pakete..-Abholaufträge können Sie ihn wieder öffnen.";
							break;
						case 5595 :
							Result="Diese Buchung ist bereits als Abholauftrag gekennzeichnet.";
							break;
						// Ids from 100000 map to carrier display names, which are identical in
						// both tables.
						case 100000 :
							Result="Paketpost";
							break;
						case 100001 :
							Result="Postexpress";
							break;
						case 100002 :
							Result="DPD";
							break;
						case 100003 :
							Result="GLS";
							break;
						case 100004 :
							Result="UPS";
							break;
						case 100005 :
							Result="DHL classic";
							break;
						case 100008 :
							Result="DHL Europack";
							break;
						case 100012 :
							Result="Transoflex";
							break;
						case 100020 :
							Result="Datatransfer";
							break;
						case 100030 :
							Result="Post AT";
							break;
						case 100032 :
							Result="Post CH";
							break;
						case 100033 :
							Result="DHL Fracht";
							break;
						case 100034 :
							Result="DPD Fracht";
							break;
						case 100036 :
							Result="Briefpost";
							break;
						case 100038 :
							Result="DHL Europremium";
							break;
						// Two ids, 100003 and 100053, map to the same name, so the name alone
						// cannot tell these ids apart.
						case 100053 :
							Result="GLS";
							break;
					}
					// Ends the German table. Without this break, C# rejects the fall-through into
					// case 1.
					break;
				
				case 1 :  // english
					// Same id set as the German table and in the same order, which limits the
					// fallback in gettext to ids that neither table knows.
					switch (p)
					{
						case 1 :
							Result="new depot";
							break;
						case 2 :
							Result="name ?";
							break;
						case 3 :
							Result="New address";
							break;
						case 4 :
							Result="addressnumber ?";
							break;
						case 5 :
							Result="delete ?";
							break;
						case 6 :
							Result="delete record";
							break;
						case 7 :
							Result="confirm delete";
							break;
						case 8 :
							Result="please enter the word \"delete\" ";
							break;
						case 9 :
							Result="delete";
							break;
						case 10 :
							Result="Label ";
							break;
						case 11 :
							Result="ok, saved";
							break;
						case 12 :
							Result="generating new entry...";
							break;
						case 13 :
							Result="canot read weight\rplease use decimalPOINT instad of comma (or otherwise)";
							break;
						case 14 :
							Result="weight";
							break;
						case 15 :
							Result="please enter weight > zero";
							break;
						case 16 :
							Result="error creating your labels :\rerrmessage :";
							break;
						case 17 :
							Result="\rplease try again, later";
							break;
						case 18 :
							Result="please enter your account-no";
							break;
						case 19 :
							Result="login aborted";
							break;
						case 20 :
							Result="login unsuccessful-please check your accountno and password\rmay be, your shift-key is active ?";
							break;
						case 21 :
							Result="the requestvalue was empty";
							break;
						case 22 :
							Result=" missing the keyword $PGMINSERT in your request";
							break;
						case 23 :
							Result="request is running..";
							break;
						case 24 :
							Result="no packages selected for reprint-please mark at least on entry by click in the left, gray field of the labelrecord";
							break;
						case 25 :
							Result="program vl_liveupd.exe not found.";
							break;
						case 26 :
							Result="LiveUpdate not necessary";
							break;
						case 27 :
							Result="none";
							break;
						case 28 :
							Result="you have to fill in at least street,zip and town";
							break;
						case 29 :
							Result="new description:";
							break;
						case 30 :
							Result="change description";
							break;
						case 31 :
							Result="new width";
							break;
						case 32 :
							Result="entering field-width";
							break;
						case 33 :
							Result="new defaultvalue";
							break;
						case 34 :
							Result="defaultvalue :";
							break;
						case 35 :
							Result="finishing labelloop becaus of zero-weight - restart again with F5";
							break;
						case 36 :
							// Adds example country codes that the German 36 lacks. The id keeps
							// the same meaning.
							Result="please use TWO-Chars-countrycodes (AT, SE, DK, IT,..)";
							break;
						case 37 :
							Result="this is no guilty UPS-Identcode";
							break;
						case 38 :
							Result="weights for shipment";
							break;
						case 39 :
							Result="weight";
							break;
						case 40 :
							Result="from";
							break;
						case 41 :
							Result="transaction aborted";
							break;
						case 42 :
							Result="checking address..";
							break;
						case 43 :
							Result="request";
							break;
						case 44 :
							Result="save..";
							break;
						case 45 :
							Result="number per carrier/customer";
							break;
						case 46 :
							Result="transactions month";
							break;
						case 47 :
							Result="transactions day";
							break;
						case 48 :
							Result="Packages";
							break;
						case 49 :
							Result="customer";
							break;
						case 50 :
							Result="range of numbers";
							break;
						case 51 :
							Result="exchange-box";
							break;
						case 52 :
							Result="addresses";
							break;
						case 53 :
							Result="connection";
							break;
						case 54 :
							Result="no datas found";
							break;
						case 55 :
							Result="price per package";
							break;
						case 56 :
							Result="baseprice";
							break;
						case 57 :
							Result="please enter value > zero";
							break;
						case 58 :
							Result="please enter country first.";
							break;
						case 59 :
							Result="please select a product premium or economy, first";
							break;
						// As in table 0, $INSERT stays in the returned text.
						case 60 :
							Result="there is a new Dalvonex-Update from : $INSERT available";
							break;
						case 61 :
							Result="please select account";
							break;
						case 62 :
							Result="please select country from...";
							break;
						case 63 :
							Result="please select country to...";
							break;
						case 64 :
							Result="no source-prices found.";
							break;
						case 65 :
							Result="Report was initialized - you may work on normally. If your Report is ready, you get a message";
							break;
						case 66 :
							Result="please choose from.. to .. (range of date) first.";
							break;
						case 67 :
							Result="an error occured during creating your report.";
							break;
						case 68 :
							Result="deleting old package...";
							break;
						case 69 :
							Result="delete ok, processing new label...";
							break;
						case 70 :
							Result="ending loop due to zero-value";
							break;
						case 71 :
							Result="the values have not to be empty.";
							break;
						case 72 :
							Result="no quicksearch with reloaded label.";
							break;
						case 73 :
							Result="dayclose was successful.";
							break;
						case 74 :
							Result="list-no";
							break;
						case 75 :
							Result="was created";
							break;
						case 76 :
							Result="Packages deleted";
							break;
						case 77 :
							Result="please enter at least one search-string.";
							break;
						case 78 :
							Result="error during opening the database";
							break;
						case 79 :
							Result="too much records - maximum : 2100 Label per transaction allowed.";
							break;
						case 80 :
							Result="refill prepayed";
							break;
						case 81 :
							Result="add xx € to the account of ";
							break;
						case 82 :
							Result="referenceprices of :";
							break;
						case 83 :
							Result="processing";
							break;
						case 84 :
							Result="only values of pulldown-list allowed";
							break;
						case 85 :
							Result="error during sql-command";
							break;
						case 86 :
							Result="command was successfully processed";
							break;
						case 87 :
							Result="driver not found";
							break;
						case 88 :
							Result="only allowed with opened database-connections";
							break;
						case 89 :
							Result="printing PDF ..";
							break;
						case 90 :
							Result="ok, done - please restart your dalvonex";
							break;
						case 91 :
							Result="downloading vl_liveupd.exe...";
							break;
						case 92 :
							Result="downloads successful";
							break;
						case 93 :
							Result="downloads NOT successful";
							break;
						case 94 :
							Result="timeout-check for this period was successful";
							break;
						case 95 :
							Result="timeout-check was unsuccessful - please check your internal system";
							break;
						case 96 :
							Result="your labelrequest was unsuccessful - anyway : your label were successfully processed on our server, but still not delivered to your PC ";
							break;
						case 97 :
							Result="please wait at least 5 minutes. In the upmost cases you will get your labsl during this period.";
							// Built in two pieces like the German 97, with \r separating the
							// paragraphs.
							Result=String.Concat(Result,"\r","If not, please press F11 and check, if you find your labels there - if yes, do a reprint of these labels.");
							break;
						case 98 :
							// Four concatenated pieces, with \r after each one but the last,
							// matching the layout of the German 98.
							Result="Dalvonex is running under \"Terminalserver\" - therefore you have to set a startparameter /PROFILE:name \r";
							Result=String.Concat(Result,"the name himself is free, and should be unique per PC.","\r");
							Result=String.Concat(Result,"The param /PROFILE: is to store the individual PC-Configuration.","\r");
							Result=Result+"This application closes now, because of this missing parameter.";
							break;
						case 99 :
							Result="WARNING : CAPSLOCK is active";
							break;
						case 100 :
							Result="(therefore you will enter your password in wrong letters)";
							break;
						case 101 :
							Result="Invoice is recalculated.\r you may refresh the invoice-amount via right-mouse-button-refresh\rThe new prices youu can see, if you doubleclick the invoice-record.";
							break;
						case 102 :
							Result="No invoice-id found - please mark the record in the utmost left column";
							break;
						case 103 :
							Result="exception-error";
							break;
						case 104 :
							Result="creating ident-sheet..";
							break;
						case 105 :
							Result="creating ident-sheets..";
							break;
						case 106 :
							Result="if date is empty, you have to enter at least orderno or zip or identcode";
							break;
						case 107 :
							Result="webservice is unreachable / unsuccessful ping. Please check your internetconnection";
							break;
						case 108 :
							Result="perhaps you have unsufficient rights. try again with admin-rights";
							break;
						case 109 :
							Result="your SMS was sent";
							break;
						case 110 :
							Result="error sending your SMS";
							break;
						case 111 :
							Result="your password was changed successfully.";
							break;
						case 112 :
							Result="error changing your password.";
							break;
						case 113 :
							Result="the password entered is wrong.\r\nplease check, if capslock is active.";
							break;
						case 114 :
							Result="change password";
							break;
						case 115 :
							Result="please enter your >>old<< password";
							break;
						case 116 :
							Result="ok-plase enter your >>new<< password.";
							break;
						case 117 :
							Result="please open a database, first.";
							break;
						case 118 :
							Result="entering SSL-Connction..";
							break;
						case 119 :
							Result="your closing-transactin was started-this may take up to 15 minutes - please wait until you see your invoices in a browser-window.";
							break;
						case 120 :
							Result="Dalvonex will close now and has to be restarted";
							break;
						case 121 :
							Result="filecopy";
							break;
						case 122 :
							Result="Nachnahme/COD";
							break;
						case 123 :
							Result="printer for blank-A4-sheets (like identsheets) under \"CONFIG-PRINTER\" missing";
							break;
						case 124 :
							Result="carrierlist is empty";
							break;
						case 125 :
							Result="your label will be mailed to ";
							break;
						case 126 :
							// A single space is a non-empty result, so gettext returns it as it is
							// and does not fall back to the German " zugestellt werden".
							Result=" ";
							break;
						case 127 :
							Result="the waitingtime for ";
							break;
						case 128 :
							Result=" lael will be approx ";
							break;
						case 129 :
							Result=" secondes and could result in a timeout-error";
							break;
						case 130 :
							Result=" seconds";
							break;
						case 131 :
							Result="you see this message, becaus yu order more than 30 label at one time.";
							break;
						case 132 :
							Result="you want to print more label than your configuration at CONFIG-DATABASE-Max Records \rTherefore this transaction was stopped. Reduce the number of records down to less than  ";
							break;
						case 133 :
							Result="getting depots...";
							break;
						case 134 :
							Result="getting tours...";
							break;
						case 135 :
							Result="destinationaddress is different - the datas are not acceptable.";
							break;
						case 136 :
							Result="changed routing accepted";
							break;
						case 137 :
							Result="changed weight accepted";
							break;
						case 138 :
							Result="changed weight and routing accepted";
							break;
						case 139 :
							Result="to download the update, please click on TOOLS-LIVEUPDATE";
							break;
						case 140 :
							Result="To change the routing you have to change at least one value (Tour, Date).";
							break;
						case 141 :
							Result="unable to get unique parcel-key - please try again later.";
							break;
						case 142 :
							Result=" and ";
							break;
						case 143 :
							Result="disabled, because already on invoice";
							break;
						case 144 :
							Result="unsufficient file-writeaccess to this directory";
							break;
						case 145 :
							Result="checking file-writeaccess..";
							break;
						case 146 :
							Result="Fetchorders";
							break;
						case 147 :
							Result="Print &all";
							break;
						case 148 :
							Result="Print the \"waiting/inactive\" Labels";
							break;
						case 149 :
							Result="Print Fetchorderlist";
							break;
						case 150 :
							Result="Print Labels of the marked records";
							break;
						case 151 :
							Result="DD fetching";
							break;
						case 152 :
							Result="No records found";
							break;
						case 153 :
							Result="Please configure Select-statement";
							break;
						case 154 :
							// Same three tokens as the German 154, each appearing once.
							Result="Printorder\rtotal   :$PARAM1 records\rPrinted :$PARAM2 records\rRest    :$PARAM3 records";
							break;
						case 155 :
							// Here $PARAM2 appears twice and $PARAM1 once, fewer times than in the
							// German text. Substitution still fills whatever occurrences exist.
							Result="WARNING:\rYou saved all the $PARAM1 records, but the first $PARAM2 are printed already - may be, that you print these $PARAM2 records duplicate, if you restart the print";
							break;
						case 156 :
							Result="Weight has to be between $PARAM1 and $PARAM2 (kg)";
							break;
						case 157 :
							Result="Routingerror :\r$PARAM1";
							break;
						case 158 :
							Result="searching duplicates..";
							break;
						case 159 :
							Result="abort dayclose - there are duplicates existing...";
							break;
						case 160 :
							Result="Tour not found - select alternative..";
							break;
						case 161 :
							Result="Tour not found - Label switched to $PARAM1 ";
							break;
						case 162 :
							Result="Ok, you are switched to Alternateserver.";
							break;
						// The English captions keep the & accelerator markers in the same ids as
						// the German ones.
						case 1000 :
							Result="&add";
							break;
						case 1001 :
							Result="&delete";
							break;
						case 1002 :
							Result="&save";
							break;
						case 1003 :
							Result="&accept";
							break;
						case 1004 :
							Result="&close";
							break;
						case 1005 :
							Result="date from-to";
							break;
						case 2000 :
							Result="save changings ?";
							break;
						case 2001 :
							Result="save configuration ?";
							break;
						case 2002 :
							Result="were the label corrrectly printed ?";
							break;
						case 2003 :
							Result="empty these records/fields ?";
							break;
						case 2004 :
							Result="do want to add another package ?";
							break;
						case 2005 :
							Result="accept data ?";
							break;
						case 2006 :
							Result="empty fields ?";
							break;
						case 2007 :
							Result="weight ?";
							break;
						case 2008 :
							Result="do you want to change the params of this dataconnection ?";
							break;
						case 2009 :
							Result="shall I start the search ?";
							break;
						case 2010 :
							Result=" label for reprint marked - reprint now ?";
							break;
						case 2011 :
							Result="finish program and start liveupdate ?";
							break;
						case 2012 :
							Result="tour not found - do you want to ship with Trans-O-Flex ?";
							break;
						case 2013 :
							Result="zipcode ? (empty=all..)";
							break;
						case 2014 :
							Result="abort transaction ?";
							break;
						case 2015 :
							Result="search-string ?";
							break;
						case 2016 :
							Result="start dayclose ?";
							break;
						case 2017 :
							Result="shall I create the label ?";
							break;
						case 2018 :
							Result="file alredy exists - shall I overwrite ?";
							break;
						case 2019 :
							Result="shall I close ALL carriers ?";
							break;
						case 2020 :
							// Unlike the German 2020, this text starts with a space and a plural
							// noun, so it reads as a continuation of text placed in front of it.
							Result=" records found - do you want to import them ?";
							break;
						case 2021 :
							Result="account-no ?";
							break;
						case 2022 :
							Result="carrier ?";
							break;
						case 2023 :
							Result="delete record ?";
							break;
						case 2024 :
							Result="your report was finished - do you want to open it now ?";
							break;
						case 2025 :
							Result="delete old package und recreate this label ?";
							break;
						case 2026 :
							Result="Package-No ?";
							break;
						case 2027 :
							Result="zipcode ?";
							break;
						case 2028 :
							Result="part of name ? (ex: \"iller\" for Miller or Hiller)";
							break;
						case 2029 :
							Result="customer-no ?";
							break;
						case 2030 :
							Result="dest.Depot-No ?";
							break;
						case 2031 :
							Result="databaseconnection";
							break;
						case 2032 :
							Result="do you want to add another record ?";
							break;
						case 2033 :
							Result="tourcode found, tour is \"TOF\", Label will be switched to TOF ";
							break;
						case 2034 :
							Result="tour not found - do you want to ship with DHL ?";
							break;
						case 2035 :
							Result="do you want to add an TOF-Package ?";
							break;
						case 2036 :
							Result="save changings ?";
							break;
						case 2037 :
							Result="new try to login ?";
							break;
						case 2038 :
							Result="refresh datas ?";
							break;
						case 2039 :
							Result="reconstruct the last configurationfile ?\r(ex: after losing the configuration)";
							break;
						case 2040 :
							Result="there is a new downloadmodul available-shall I update the downloadmodule too ?";
							break;
						case 2041 :
							Result="you need some more files to use the geocoder - download now ?";
							break;
						case 2042 :
							Result="one of the files is 8 MB big - please be patient";
							break;
						case 2043 :
							Result="OK-the needed files do exist";
							break;
						case 2044 :
							Result="Not ok: the needed files are not complete";
							break;
						case 2045 :
							Result="do you want to creae the \"Übernahmebeleg\" also ?";
							break;
						case 2046 :
							Result="quickimport without addresschecking ?";
							break;
						case 2047 :
							Result=" for reprint selected - reprint now ?";
							break;
						case 2048 :
							Result="to use the remotehelp, you need to download the teamviewer-client - download now ?";
							break;
						case 2049 :
							Result="export he addresses to your private databasepart on the dalvonex-server ?";
							break;
						case 2050 :
							Result="do you want to keep the yet existing addresses ?";
							break;
						case 2051 :
							Result="you need a new dalvonex-desktop-dll (2.3 MB, safe) - download now ?";
							break;
						case 2052 :
							Result="SMS-costs 12 eurocent per SMS - do you want to send the SMS ?";
							break;
						case 2053 :
							Result="do you want to start closig of invoices ?";
							break;
						case 2054 :
							Result="Login with demo-account ?\r\nWARNING : DO NOT USE THE LABELS FOR SHIPPING (wrong tour- and identcodes).";
							break;
						case 2055 :
							Result="WARNING: >>ONLY<< switch after recall to our support - do you want to switch now ";
							break;
						case 2056 :
							Result="do you want to add customs-datas for shipping to foreign countries ?";
							break;
						case 2057 :
							Result="DHL-Packages to countries of zone 1 MUST be shipped as \"PREMIUM\".\r\nI switch automatically to \"PREMIUM\", now.";
							break;
						case 2058 :
							Result="how many packages (labels) ?";
							break;
						case 2059 :
							Result="do you want to mail the label ?";
							break;
						case 2060 :
							Result="reprint delivery-document ?";
							break;
						case 2061 :
							Result="leave this dialog ?";
							break;
						case 2062 :
							Result="delete the whole content of this parcel ?";
							break;
						case 2063 :
							Result="Print Label now ?";
							break;
						case 2064 :
							Result="Change Label into fetchorder (receiveraddresse=fetchaddress) ?";
							break;
						case 2065 :
							Result=" print fetchorders ?";
							break;
						case 2066 :
							Result=" print ok ? shall I activate the printed fetchorders now ?";
							break;
						case 2067 :
							Result=" print ALL fetchorders ?";
							break;
						case 2068 :
							Result="Delete $PARAM1 Label ?";
							break;
						case 2069 :
							Result="Do you want to select a tablename, now ?";
							break;
						case 2070 :
							// Uses $PARAM2 before $PARAM1. Substitution goes by token name, not
							// position, so the argument order of getparamtext is the same as for
							// the German entry.
							Result="Shall I delete the already printed $PARAM2 label of this serie (total:$PARAM1 records)?";
							break;
						case 2071 :
							Result="reduce total printorder ($PARAM1 records) by the $PARAM2 printed label (no=save total printorder) ?";
							break;
						case 2072 :
							Result="Is this a DPD-Light-Parcel ?";
							break;
						case 2073 :
							Result="Is this a Europack-Light-Parcel ?";
							break;
						case 2074 :
							Result="count days backwards? (empty=today)";
							break;
						case 2075 :
							Result="Do you want to save the fieldchangings, you made?";
							break;
						case 2076 :
							Result="Tour not found - ship with DPD ?";
							break;
						case 2077 :
							Result="Tour not found - ship with GLS ?";
							break;
						// Same literal as the German 3000, so switching the language does not
						// change ids 3000 to 3005.
						case 3000 :
							Result="40.000 Büroartikel..";
							break;
						case 3001 :
							Result="Verpacken und Versenden..";
							break;
						case 3002 :
							Result="Tinte und Toner..";
							break;
						case 3003 :
							Result="EDV und Schreibtisch..";
							break;
						case 3004 :
							Result="Kabelshop..";
							break;
						case 3005 :
							Result="Papier und Schreiben..";
							break;
						case 3010 :
							Result="please enter search-string..";
							break;
						case 3100 :
							// Here 3100 and 3110 both return Statistics, whereas the German table
							// has different texts for them.
							Result="Statistics";
							break;
						case 3110 :
							Result="Statistics";
							break;
						case 3120 :
							Result="Qty/account";
							break;
						case 3130 :
							Result="Qty foreign countries";
							break;
						case 5100 :
							Result="OK - Package was deleted";
							break;
						case 5101 :
							Result="Paketnr not found";
							break;
						case 5102 :
							Result="ffetikett.paketnr <> pakete.paketnr or paket_nr not found";
							break;
						case 5103 :
							Result="webuser not loaded ";
							break;
						case 5104 :
							Result="oracarrier.frachtfuehrer <> ffetikett.ff_src_ca_id";
							break;
						case 5105 :
							Result="webuser from pakete.kostenstelle does not belong to maklerno custno =112946";
							break;
						case 5106 :
							Result="error during accessing the records";
							break;
						case 5107 :
							Result="error during safetyprotocol";
							break;
						case 5108 :
							Result="error on deletion step 2";
							break;
						case 5109 :
							Result="starting of the transaction was NOT successful";
							break;
						case 5110 :
							Result="termination of the transaction was NOT successful";
							break;
						case 5111 :
							Result="sorry - the package already exists on a CLOSED invoice";
							break;
						case 5112 :
							Result="Package not found in active time-period - may be, too old ?";
							break;
						case 5113 :
							Result="no admittance to delete this package";
							break;
						case 5199 :
							Result="common error / exception";
							break;
						case 5201 :
							Result="webuser already exists";
							break;
						case 5203 :
							Result="no daylists found";
							break;
						case 5204 :
							Result="no open daylists found";
							break;
						case 5205 :
							Result="no deliverydocuments found to this these params";
							break;
						case 5206 :
							Result="Webuser not found";
							break;
						case 5207 :
							Result="Numberrange already exists";
							break;
						case 5210 :
							Result="OK - Numberragne and EDI successfully created";
							break;
						case 5231 :
							Result="not allowed";
							break;
						case 5232 :
							Result="not saved, because amount was zero";
							break;
						case 5233 :
							Result="ok - new amount :";
							break;
						case 5400 :
							Result="OK, Status saved";
							break;
						case 5401 :
							Result="you have to type in a List_id > zero";
							break;
						case 5402 :
							Result="not allowed, list not found oder closed";
							break;
						case 5403 :
							Result="No answer from WebServer please check your internet-connection.";
							break;
						case 5404 :
							Result="Please type in your scandepot. (to which depot your scans shall belong ?)";
							break;
						case 5405 :
							Result="Please type in your tour. (to which tour shall your scan belong ?)";
							break;
						case 5406 :
							Result="length deliverydatedate <> 10 (should be : DD.MM.JJJJ)";
							break;
						case 5407 :
							Result="length time <> 5 (shall be : HH:MM)";
							break;
						case 5408 :
							Result="no list selected";
							break;
						case 5409 :
							Result="status found :";
							break;
						case 5499 :
							Result="sorry, a common error occured";
							break;
						case 5500 :
							Result="file not found";
							break;
						case 5501 :
							Result="length of delimiter has to be 1";
							break;
						case 5502 :
							Result="delimiter not found in selected file";
							break;
						case 5503 :
							Result="datasource successsful deleted";
							break;
						case 5504 :
							Result="missing field-allocation or empty field : customer_no / ff_pos_cust_no";
							break;
						case 5505 :
							Result="missing field-allocation or empty field : street / ff_cse_street";
							break;
						case 5506 :
							Result="missing field-allocation or empty field : zipcode / ff_cse_zip";
							break;
						case 5507 :
							Result="missing field-allocation or empty field : town / ff_cse_town";
							break;
						case 5508 :
							Result="missing field-allocation or empty field : name1 / ff_cse_name1";
							break;
						case 5509 :
							Result="no record found.";
							break;
						case 5520 :
							Result="from-account not found";
							break;
						case 5521 :
							Result="from-account does not belong to this network";
							break;
						case 5522 :
							Result="from-account does not belong to this mainaccount";
							break;
						case 5526 :
							Result="to-account not found";
							break;
						case 5527 :
							Result="to-account does not belong to this network";
							break;
						case 5528 :
							Result="to-account does not belog to this mainaccount";
							break;
						case 5529 :
							Result="common error on execution (ex:double entry)";
							break;
						case 5560 :
							Result="The position was added successfully.";
							break;
						case 5561 :
							Result="no invoice-id selected";
							break;
						case 5562 :
							Result="unguilty invoice-id.";
							break;
						case 5563 :
							Result="This invoice does not belog to your account.";
							break;
						case 5564 :
							Result="insert of this position was unsuccessful.";
							break;
						case 5570 :
							Result="The deletion was successful.";
							break;
						case 5590 :
							Result="First type in the receiveraddress";
							break;
						case 5591 :
							Result="the receiveraddress is not routed,yet";
							break;
						case 5592 :
							Result="order was changed into fetchordern.";
							break;
						case 5593 :
							Result="All Fetchorders are activated.(Status 105 to 106)";
							break;
						case 5594 :
							Result="Dialog will be closed, now.\rYou may reopen via Pakete..-Abholaufträge";
							break;
						case 5595 :
							Result="this order is already an fetchorder.";
							break;
						// The carrier names repeat the German table exactly, including the shared
						// name for 100003 and 100053.
						case 100000 :
							Result="Paketpost";
							break;
						case 100001 :
							Result="Postexpress";
							break;
						case 100002 :
							Result="DPD";
							break;
						case 100003 :
							Result="GLS";
							break;
						case 100004 :
							Result="UPS";
							break;
						case 100005 :
							Result="DHL classic";
							break;
						case 100008 :
							Result="DHL Europack";
							break;
						case 100012 :
							Result="Transoflex";
							break;
						case 100020 :
							Result="Datatransfer";
							break;
						case 100030 :
							Result="Post AT";
							break;
						case 100032 :
							Result="Post CH";
							break;
						case 100033 :
							Result="DHL Fracht";
							break;
						case 100034 :
							Result="DPD Fracht";
							break;
						case 100036 :
							Result="Briefpost";
							break;
						case 100038 :
							Result="DHL Europremium";
							break;
						case 100053 :
							Result="GLS";
							break;
					}
					// Ends the English table. Any lang value other than 0 or 1 matches no case and
					// leaves Result empty.
					break;
				
			}
			// Returns either one literal from the tables or the empty string set at the start,
			// never null.
			return Result;
			
		}
	}

}
