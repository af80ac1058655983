/*
 * Creates entities through a BureauDbContext built from the Unity container and stamps each one's
 * Id with a fresh negative number. The counter is static, so all factory instances share it and
 * hand out -1, -2, -3 and so on.
 */
using System.Reflection;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    internal class EntityFactory : IEntityFactory
    {
        private static int unsavedObjectId;
        private readonly BureauDbContext context;

        public EntityFactory(IUnityContainer unityContainer)
        {
            context = new BureauDbContext(unityContainer);            
        }

        public T Create<T>() where T : class
        {
            unsavedObjectId--;
            var ret = context.CreateObject<T>();

            var type = ret.GetType();
            var idProp = type.GetProperty("Id");
            idProp.SetValue(ret, unsavedObjectId, null);

            return ret;
        }
    }
}
