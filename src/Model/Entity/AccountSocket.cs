namespace Manager.Model.Entity
{
    /// <summary>
    /// The account's connection to the game: the orders it sends name it by Id.
    /// </summary>
    public class AccountSocket
    {
        public int Id { get; set; }
    }
}
