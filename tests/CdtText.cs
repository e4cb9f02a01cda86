namespace Tests;

/// <summary>
/// CDT texts shared by the tests.
/// </summary>
internal static class CdtText
{
    /// <summary>
    /// The blank line before the closing quotes leaves one trailing newline, so text appended in
    /// the tests starts on a line of its own.
    /// </summary>
    public const string Header = """
        VERSION:2.1;
        TXT:Panel A;
        PNO:P7;
        DNO:W-07;

        """;

    /// <summary>
    /// Every header field, component id, operation id and skipped record.
    /// </summary>
    public const string Full = """
        VERSION:2.1;
        TXT:Panel A;
        TXT:Second note;
        PNO:P7;
        FL:2;
        PL:TRUE;
        EL:false;
        HV:FALSE;
        WIN:True;
        ELD:EXTERIOR;
        DNO:W-07;
        ELF:OUTSIDE;
        ELM:2400.5:1200:145:3:2400:2400x1200:C24;
        FRAMING_STATION:1;
        PANEL_CUT:0;
        COPYRIGHT:x;
        PANEL_STACKER:2;
        TS:2400:45:145:0:1155:0:T:2400:45x145:C24;
        BS:2400:45:145:0:0:0:B:2400:45x145:C24;
        ST:45:1110:145:0:45:0:S:1110:45x145:C24;
        STL:2310:45:145:45:600:0:L:2310:45x145:C24;
        STA:45:1110:145:600:45:0:90:10:5:A:1110:45x145:C24;
        CUT:600:645:645:45:45:1155:0:0:0;
        NOT:10:20:5:600:500:0:1:2:3:Q:M:L:N;
        STE;
        MSB:90:1110:145:1200:45:0:Double;
        ST:45:1110:145:1200:45:0:S:1110:45x145:C24;
        ST:45:1110:145:1245:45:0:S:1110:45x145:C24;
        MSE;
        SUB:945:1110:145:1500:45:0:Window;

        ST:45:1110:145:1500:45:0:S:1110:45x145:C24;
        SUE;
        BOI3:2400:1200:12:0:0:145:OSB;
        BE;
        BOO6:2400:1200:12:0:0:-12:Gypsum;
        BE;
        SPB:1200:600:145:10:20:0:Left half;
        CPA:2400:0:90;
        DRI:100:100:0:100:100:145:20:1;
        FST:50:50:145:50:50:95:1:Corner;
        NL:0:22:145:2400:22:145:150:2;
        ROB:100:100:157:3;
        RL:500:100:157:0;
        RL:500:300:157:6;
        ROE;
        STK:0:2400:1:7;
        EOF;
        """;
}
