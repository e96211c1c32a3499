using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Base of the validators of a model that a service receives; the messages are translated
    /// through the resources handed in.
    /// </summary>
    public abstract class ModelStateValidator<T>
    {
        private readonly IWinWaResourcenManager _Resourcen;

        protected ModelStateValidator(IWinWaResourcenManager resourcen)
        {
            _Resourcen = resourcen;
            Fehler = new FehlerObjekt();
        }

        public FehlerObjekt Fehler { get; }

        public bool IsModelStateValid(ServerParameter parameter, T model)
        {
            return _IsModelStateValid(parameter, model);
        }

        protected abstract bool _IsModelStateValid(ServerParameter parameter, T model);

        protected string _Uebersetze(string sprache, string key)
        {
            return _Resourcen.Uebersetze(sprache, key);
        }
    }
}
