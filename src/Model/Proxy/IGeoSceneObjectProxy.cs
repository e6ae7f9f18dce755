using Manager.Model.Entity;

namespace Manager.Model.Proxy
{
    public interface IGeoSceneObjectProxy
    {
        /// <summary>
        /// The account whose home planet has that id; null when there is none.
        /// </summary>
        AccountItem GetItem(int planetId);
    }
}
