/*
 * Exception for a model that cannot be handled, its message built from the runtime type name, e.g.
 * "LoginRequestV30 inválido."; ModelBaseImendes.toJson wraps serialization failures in it.
 */
using ApiImendes.Models;
using System;

namespace ApiImendes.Exceptions
{
    public class ApiInvalidException : ApiException
    {
        public ApiInvalidException(ModelBaseImendes entity)
            : base(String.Format("{0} inválido.", entity.GetType().Name)) { }

        public ApiInvalidException(ModelBaseImendes entity, Exception e)
          : base(String.Format("{0} inválido.", entity.GetType().Name), e) { }
    }
}
