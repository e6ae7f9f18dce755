/*
 * One current object of the program's contexts.
 */
namespace Manager.Model.Core
{
    public class ModelContext<T> where T : class
    {
        public ModelContext<T> Current => this;

        public T Model { get; set; }
    }
}
