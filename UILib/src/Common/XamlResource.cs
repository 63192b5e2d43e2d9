using System.Windows;

namespace UILib.Common
{
    public class XamlResource : ResourceDictionary
    {
        public XamlResource(string uriStr)
        {
            this.Source = new System.Uri(uriStr);
        }

        private bool _getAsFrozen = true;

        /// <summary>
        /// Этот метод опасен. Желательно зараниче не мутировать объект после получения 
        /// и никому не передавать. 
        /// </summary>
        public T GetResourceUnfrozen<T>(string key)
        {
            object value = this[key];
            // A missing key gives default(T); a value of another type throws InvalidCastException.
            return value != null ? (T)value : default(T);
        }


        public T GetResource<T>(string key)
        {
            T result = this.GetResourceUnfrozen<T>(key);

            // Freezing acts on the instance kept in the dictionary, so later lookups of that key
            // return it frozen.
            if (_getAsFrozen)
            {
                (result as Freezable)?.Freeze();
            }

            return result;
        }
    }
}
