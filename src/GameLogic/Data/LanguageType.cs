/*
 * Lists the supported languages; zh is zero, so it is the enum's default.
 */
using GameLib.Data;


namespace GameLogic.Data
{
    public enum LanguageType
    { 
        zh, 
        en, 
    }

}
