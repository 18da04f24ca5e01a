// Stand-in for the host's answer of a plug-in: data and error text (AdminStudio Application Framework).
namespace AdminStudio.ApplicationFramework.Shared.Classes
{
    public class ResponseModel<T>
    {
        public ResponseModel(T data, string errorMessage)
        {
            Data = data;
            ErrorMessage = errorMessage;
        }

        public T Data { get; }

        public string ErrorMessage { get; }
    }
}
