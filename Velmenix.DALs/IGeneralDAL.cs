namespace Velmenix.DALs
{
    /// <summary>
    /// Marks the DALs that a cache can use.
    /// </summary>
    public interface IGeneralDAL
    {
    }
}
