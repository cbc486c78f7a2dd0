/*
 * Concrete response base that inherits the ModelBaseImendes JSON helpers unchanged.
 */
using Newtonsoft.Json;

namespace ApiImendes.Models
{
    public class BaseResponse : ModelBaseImendes
    {
        public BaseResponse()
        {

        }
    }
}
