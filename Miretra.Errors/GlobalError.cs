/*
 * Holds one error's local id and mask id, each with its text description; the constructor sets all
 * four, and the public setters let callers change them later.
 */
namespace Miretra.Errors
{
    public class GlobalError
    {
        public int LocalErrorId { get; set; }

        public int MaskId { get; set; }

        public string ErrorDescription { get; set; }

        public string MaskDescription { get; set; }

        public GlobalError(int localErrorId, int maskId, string errorDescription, string maskDescription)
        {
            ErrorDescription = errorDescription;
            LocalErrorId = localErrorId;
            MaskDescription = maskDescription;
            MaskId = maskId;


        }





    }

}
