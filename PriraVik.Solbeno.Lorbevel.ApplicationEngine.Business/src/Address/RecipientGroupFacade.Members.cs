using System;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address
{
    internal partial class RecipientGroupFacade
    {
        /// <summary>
        /// Lists the permanent recipient groups whose code matches the pattern.
        /// </summary>
        public RecipientGroupDataSet.RecipientGroupDataTable RecipientGroupListByLikeCode(String code)
        {
            return FacadeTryCatch(delegate
            {
                return RecipientGroupTableAdapter.ListByLikeCode(code);
            });
        }

        /// <summary>
        /// The group memberships of the recipient.
        /// </summary>
        public RecipientGroupDataSet.RecipientGroupRecipientDataTable RecipientGroupListByRecipientID(Guid recipientId)
        {
            return FacadeTryCatch(delegate
            {
                return RecipientGroupRecipientTableAdapter.ListByRecipientID(recipientId);
            });
        }

        /// <summary>
        /// Whether the recipient belongs to a recipient group.
        /// </summary>
        public bool IsRecipientInRecipientGroup(Guid recipientID)
        {
            return FacadeTryCatch(delegate
            {
                using (RecipientGroupDataSet.RecipientGroupRecipientDataTable memberships = RecipientGroupRecipientTableAdapter.ListByRecipientID(recipientID))
                {
                    return memberships.Count > 0;
                }
            });
        }
    }
}
