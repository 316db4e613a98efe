/*
 * Enumerations for the on-screen phonetic keyboard: key roles, modifier combinations, key shapes,
 * grid size and how a key's Unicode value is encoded.
 */
using SentenceAnalyzer;
using System.Windows.Forms;
 
using mp.hooks;
 

namespace PhoneticKeyboard
{
    public enum KeyFunctions { Input = 0, ShiftKey = 1, ControlKey = 2 };
    public enum ActionKey { nonePressAdditional = 0, AltPressed = 1, controlPressed = 2, shiftAndControlPressed = 3 };
    public enum ShapeType { RoundRect = 0, Hexagonal = 1, Ellipse = 2 };   
    /// <summary>
    /// The values equal the real row and column counts, so casting to int gives the grid size.
    /// </summary>
    public enum RowSetting { Row_4 = 4, Row_5 = 5 };
    public enum ColSetting { Colum_10 = 10, Colum_12 = 12 };  

    public enum UnicodeType { Code = 0, SurrogatePair = 1, CombiningCharacter = 2};
}
