/*
 * Holds five string parameters, param1 to param5, with no typing, parsing or checks.
 */
namespace LordaNia {
    #region Msg010関連
    public class JsonLogicomaParamData {
        public string param1;
        public string param2;
        public string param3;
        public string param4;
        public string param5;
    }
    #endregion
}
