using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business
{
    public class BusinessComponent
    {
        public BusinessComponent() { }
        public BusinessComponent(DBTransactionContext dBTransactionContext) { }
    }
}
