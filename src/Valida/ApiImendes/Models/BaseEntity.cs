/*
 * Abstract base for entity models, adding nothing to the ModelBaseImendes JSON helpers.
 */
using Newtonsoft.Json;

namespace ApiImendes.Models
{
    public abstract class BaseEntity : ModelBaseImendes
    {
        protected BaseEntity()
        {

        }
    }
}
