/*
 * Holds one stored visit image: a numeric id, the image as a string and its creation date as text.
 */
namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class VisitImageRequestObject
    {
        public VisitImageRequestObject()
        {

        }

        public long ImageId { get; set; }
        
        public string Image { get; set; }
         
        public string CreatedDate { get; set; }
    }
}
