/*
 * Enums for grid field editors: the editor kind, a visibility mode, and a one-member label enum
 * marked obsolete.
 */
using System;

namespace Solrozo.NetKernel.GridFieldInfo
{
    public enum GridFieldTranslateLabel : long
    {
        /// <summary>
        /// The message repeats the text of Constants.COMObsolete as a literal.
        /// </summary>
        [Obsolete("This item is probably obsolete; it was not removed right away because the possible existence of uses via COM needs to be checked first.")]
        NotYetTranslated,
    }

    /// <summary>
    /// Comment : This class contains all the editor type porpertyEditor.cs
    /// </summary>
    public enum GridFieldEditorType : long
    {
        /// <summary>
        /// Explicit values keep each editor kind's number fixed even if members are reordered or
        /// new ones are inserted between them.
        /// </summary>
        Textbox = 0,
        CheckBox = 1,
        DateSelector = 2,
        LookUp = 3,
        LongLookUp = 4,
        ColorSelector = 5,
        LookUpEx = 6,
        LongLookUpEx = 7,
        Image = 8,
        SelectBox = 9,
        RankBox = 10,
        DateTimeSelector = 11,
        FileSelector = 12,
        Password = 13,
        Label = 14,
        Memo = 15,
    }

    public enum GridFieldEditorVisibleType : long
    {
        Visible = 0, 
        
        Hidden = 1, 
        
        NoColumn = 2,

        HiddenAndReadOnly = 3
    }
}
