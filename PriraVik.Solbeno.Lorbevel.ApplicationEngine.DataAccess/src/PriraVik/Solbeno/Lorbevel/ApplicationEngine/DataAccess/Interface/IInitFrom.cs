namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface
{
    /// <summary>
    /// An object that takes its content from a document.
    /// </summary>
    /// <typeparam name="T">Type of the document.</typeparam>
    public interface IInitFrom<T>
    {
        void InitFrom(T document);
    }
}
