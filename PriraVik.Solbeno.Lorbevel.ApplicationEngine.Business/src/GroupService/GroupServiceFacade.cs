namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.GroupService
{
    /// <summary>
    /// User group services. Group levels count down in rights: level 1 administers everything,
    /// and from the Email level on a user sees only the rows visible to its group and user.
    /// </summary>
    public class GroupServiceFacade
    {
        public enum AccessLevel
        {
            Email = 3
        }
    }
}
