// Stand-in for AdminStudio's evaluation service: an evaluation catalog takes one package.
using System;
using AdminStudio.DataLayer;

namespace AdminStudio.SCCM.Service
{
    public class ASEvaluationService
    {
        /// <summary>The number of packages an evaluation catalog takes.</summary>
        public const int EvalPackageLimit = 1;

        private readonly ClientDataLayer _dataLayer;

        public ASEvaluationService(string connectionString)
        {
            _dataLayer = new ClientDataLayer(connectionString);
        }

        /// <summary>
        /// The number of packages the evaluation still takes and whether the limit is reached.
        /// </summary>
        public Tuple<int, bool> GetEvalPackageLimitInfo()
        {
            int count = Convert.ToInt32(_dataLayer.ExecuteInTransaction(unitOfWork => unitOfWork.ExecuteScalar("SELECT COUNT(*) FROM [ASCMPackage]")));
            return Tuple.Create(Math.Max(0, EvalPackageLimit - count), count >= EvalPackageLimit);
        }
    }
}
