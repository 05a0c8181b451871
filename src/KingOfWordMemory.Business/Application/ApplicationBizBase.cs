/*
 * Base for business classes that work on the local ApplicationModel database, with one context
 * held per instance. RefreshDb disposes any current context and opens a new one from
 * AppDbLayerUtils' connection string. AppDb creates a context itself, with a trace warning, when
 * RefreshDb has not run.
 */
using KingOfWordMemory.Domain.Core;
using KingOfWordMemory.Domain.Application;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.Business.Core;

namespace KingOfWordMemory.Business.Application
{
    public abstract class ApplicationBizBase : BizBase,  IBiz
    {
        private ApplicationModel _AppDb;
        public ApplicationModel AppDb
        {
            get
            {
                if (_AppDb == null)
                {
                    TraceOutput.WriteLine("AppDb不应该为null");
                    _AppDb = new ApplicationModel(AppDbLayerUtils.GetConnectionString_ApplicationModel());
                }

                return _AppDb;
            }
        }

        public override void RefreshDb()
        {
            string connString = AppDbLayerUtils.GetConnectionString_ApplicationModel();
            if (_AppDb != null) _AppDb.Dispose();
            _AppDb = new ApplicationModel(connString);
        }

        public virtual void Save()
        {
            AppDb.SaveChanges();
        }
    }
}
