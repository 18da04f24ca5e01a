using Newtonsoft.Json.Linq;

namespace AdminStudio.PackageFeedCustomization
{
    /// <summary>
    /// Reads a package feed application's customization description: JSON text, or JSON already parsed.
    /// </summary>
    public class JsonControlLoader
    {
        /// <summary>
        /// The description as <typeparamref name="T"/>; null when there is none or it has another shape.
        /// </summary>
        public T Load<T>(object configuration) where T : JToken
        {
            string text = configuration as string;
            return (text != null ? JToken.Parse(text) : configuration as JToken) as T;
        }
    }
}
