namespace Pridenia.PBS.Core.General.Helper
{
    /// <summary>
    /// Values follow the code word of a datapoint function record; DatapointFunction casts raw
    /// codes straight to this enum, so undefined numbers pass through unchecked.
    /// </summary>
    public enum FunctionCode
    {
        /// <summary>
        /// Marks a record whose code was not supplied.
        /// </summary>
        undef = -1,
        /// <summary>Kein Funktionscode vorhanden</summary>
        NoFunction = 0,

        /// <summary>Kopie Parameter 1 auf Parameter 2</summary>
        Copy = 1,

        /// <summary>Indirekte Kopie, Parameter 1 zeigt auf die Quelle, Parameter 2 zeigt auf das Ziel (</summary>
        IndirectCopy = 2,

        /// <summary>Verknüpfung UND von Parameter 1 und Parameter 2</summary>
        AND = 3,

        /// <summary>Verknüpfung ODER von Parameter 1 und Parameter 2</summary>
        OR = 4,

        /// <summary>Verknüpfung EXKLUSIV-ODER (XOR) von Parameter 1 und Parameter 2</summary>
        XOR = 5,

        /// <summary>Addition von Parameter 1 und Parameter 2</summary>
        Add = 6,

        /// <summary>Subtraktion von Parameter 1 und Parameter 2</summary>
        Substract = 7,

        /// <summary>Multiplikation von Parameter 1 und Parameter 2</summary>
        Multiply = 8,

        /// <summary>Division von Parameter 1 und Parameter 2</summary>
        Divide = 9,

        /// <summary>Kennlinie gegeben durch P1,P2 und P3,P4 (Y= Px A+Py), Parameter 5: y darf nur im Durschnitt von 5 Kennlinienwerten an den Ausgang geschrieben
        /// werden. Dabei darf die Grenze von 5 Messwerten nur im Extremfall überschritten werden</summary>
        CharacteristicCurve = 10,

        /// <summary>Glättung y=y_alt*P1/4+x*(4-p1)/4, P2..Adresskonstante auf den VALUE_CHANGED_FLAG
        /// des Soll Temp-Sensors an P1, P3..Hysterese in Temp*10</summary>
        Smoothing = 11,

        /// <summary>Mittelwerbildung mit P1 oder P2 Eingängen, dividiert durch die Anzahl der gültigen
        /// Eingänge wird der Mittelwert gebildet. P3-P8 nicht verwendet</summary>
        Averaging = 12,

        /// <summary>Inverse Kennlinie gegeben durch P1,P2 und P3,P4 (Y= Py A+Px), Parameter 5: y darf nur im Durschnitt von 5 Kennlinienwerten an den Ausgang geschrieben
        /// werden. Dabei darf die Grenze von 5 Messwerten nur im Extremfall überschritten werden</summary>
        InverseCharacteristicCurve = 13,

        /// <summary>Bedigtes Kopieren, wenn Th1<Th2 , P1 auf P4 kopieren</summary>
        ConditionalCopySmaller = 14,

        /// <summary>Bedigtes Kopieren, wenn Th1<=Th2 , P1 auf P4 kopieren</summary>
        ConditionalCopySmallerEqual = 15,

        /// <summary>Bedigtes Kopieren, wenn Th1=Th2 , P1 auf P4 kopieren</summary>
        ConditionalCopyEqual = 16,

        /// <summary>Bedigtes Kopieren, wenn Th1<>Th2 , P1 auf P4 kopieren</summary>
        ConditionalCopyNotEqual = 17,

        /// <summary>Bedigtes Kopieren, wenn Th1>=Th2 , P1 auf P4 kopieren</summary>
        ConditionalCopyGreaterEqual = 18,

        /// <summary>Bedigtes Kopieren, wenn Th1>Th2 , P1 auf P4 kopieren</summary>
        ConditionalCopyGreater = 19,
    }


    /// <summary>
    /// Members share names with FunctionCode but hold parameter counts, so several names share a
    /// value. Converting by value instead of by name yields an arbitrary one of the members with
    /// that count.
    /// </summary>
    public enum FunctionParameterCount
    {
        /// <summary>
        /// undef assumes the full eight parameters.
        /// </summary>
        undef = 8,
        /// <summary>Kein Funktionscode vorhanden</summary>
        NoFunction = 0,

        /// <summary>Kopie Parameter 1 auf Parameter 2</summary>
        Copy = 1,

        /// <summary>Indirekte Kopie, Parameter 1 zeigt auf die Quelle, Parameter 2 zeigt auf das Ziel (</summary>
        IndirectCopy = 2,

        /// <summary>Verknüpfung UND von Parameter 1 und Parameter 2</summary>
        AND = 2,

        /// <summary>Verknüpfung ODER von Parameter 1 und Parameter 2</summary>
        OR = 2,

        /// <summary>Verknüpfung EXKLUSIV-ODER (XOR) von Parameter 1 und Parameter 2</summary>
        XOR = 2,

        /// <summary>Addition von Parameter 1 und Parameter 2</summary>
        Add = 2,

        /// <summary>Subtraktion von Parameter 1 und Parameter 2</summary>
        Substract = 2,

        /// <summary>Multiplikation von Parameter 1 und Parameter 2</summary>
        Multiply = 2,

        /// <summary>Division von Parameter 1 und Parameter 2</summary>
        Divide = 2,

        /// <summary>Kennlinie gegeben durch P1,P2 und P3,P4 (Y= Px A+Py), Parameter 5: y darf nur im Durschnitt von 5 Kennlinienwerten an den Ausgang geschrieben
        /// werden. Dabei darf die Grenze von 5 Messwerten nur im Extremfall überschritten werden</summary>
        CharacteristicCurve = 7,//FunctionCode.CharacteristicCurve

        /// <summary>Glättung y=y_alt*P1/4+x*(4-p1)/4, P2..Adresskonstante auf den VALUE_CHANGED_FLAG
        /// des Soll Temp-Sensors an P1, P3..Hysterese in Temp*10</summary>
        Smoothing = 3,

        /// <summary>Mittelwerbildung mit P1 oder P2 Eingängen, dividiert durch die Anzahl der gültigen
        /// Eingänge wird der Mittelwert gebildet. P3-P8 nicht verwendet</summary>
        Averaging = 8,

        /// <summary>Inverse Kennlinie gegeben durch P1,P2 und P3,P4 (Y= Py A+Px), Parameter 5: y darf nur im Durschnitt von 5 Kennlinienwerten an den Ausgang geschrieben
        /// werden. Dabei darf die Grenze von 5 Messwerten nur im Extremfall überschritten werden</summary>
        InverseCharacteristicCurve = 7,

        // Conditional Copy is little bit speciall !
        // it uses the same format as all other functions (8 words) but it uses 
        // only the first 4 values (condition, th1, th2, p4)

        /// <summary>Bedigtes Kopieren, wenn Th1<Th2 , P1 auf P4 kopieren</summary>
        ConditionalCopySmaller = 4,

        /// <summary>Bedigtes Kopieren, wenn Th1<=Th2 , P1 auf P4 kopieren</summary>
        ConditionalCopySmallerEqual = 4,

        /// <summary>Bedigtes Kopieren, wenn Th1=Th2 , P1 auf P4 kopieren</summary>
        ConditionalCopyEqual = 4,

        /// <summary>Bedigtes Kopieren, wenn Th1<>Th2 , P1 auf P4 kopieren</summary>
        ConditionalCopyNotEqual = 4,

        /// <summary>Bedigtes Kopieren, wenn Th1>=Th2 , P1 auf P4 kopieren</summary>
        ConditionalCopyGreaterEqual = 4,

        /// <summary>Bedigtes Kopieren, wenn Th1>Th2 , P1 auf P4 kopieren</summary>
        ConditionalCopyGreater = 4,
    };

    /// <summary>
    /// Only two timing points; undef marks a record constructed without a time.
    /// </summary>
    public enum FunctionTime // define for each datapoint when to calculate the datapoint value
    {
        undef = -1,
        /// <summary>
        /// Implicit values: preControlCycle is 0 and postControlCycle is 1, matching the raw time
        /// words cast in DatapointFunction.
        /// </summary>
        preControlCycle,
        postControlCycle,
    };
}
