/*
 * Hands out the factory that creates the asset object for a type code, read from a fixed array by
 * position, or for an ObjectAsset's runtime class, built by reflection once and cached.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.AssetService.Asset
{
    /// <summary>
    /// The factory that makes the BaseAsset class of each asset type (null for a type without
    /// one), and of each ObjectAsset class.
    /// </summary>
    public static class AssetClassFactory
    {
        /// <summary>
        /// Position in this array is what ties a type code to its class; two slots create plain
        /// BaseAsset objects.
        /// </summary>
        private static readonly IObjectFactory<BaseAsset>[] _factories =
        {
            new NewObjectFactory<UIAsset, BaseAsset>(),
            new NewObjectFactory<ParticleAsset, BaseAsset>(),
            new NewObjectFactory<ModelAsset, BaseAsset>(),
            new NewObjectFactory<SpineAsset, BaseAsset>(),
            new NewObjectFactory<TextureAsset, BaseAsset>(),
            new NewObjectFactory<BaseAsset, BaseAsset>(),
            new NewObjectFactory<BaseAsset, BaseAsset>(),
            new NewObjectFactory<AgeAsset, BaseAsset>(),
        };

        private static readonly Dictionary<Type, IObjectFactory<BaseAsset>> _objectFactories = new Dictionary<Type, IObjectFactory<BaseAsset>>();

        public static IObjectFactory<BaseAsset> GetFactory(int type)
        {
            // Codes outside the array, negative ones included, give null rather than an exception.
            return type >= 0 && type < _factories.Length ? _factories[type] : null;
        }

        public static IObjectFactory<BaseAsset> GetFactory(ObjectAsset asset)
        {
            Type type = asset.GetType();
            IObjectFactory<BaseAsset> factory;
            if (!_objectFactories.TryGetValue(type, out factory))
            {
                // Closes NewObjectFactory<,> over the asset's class, so an asset of class MyAsset
                // gets NewObjectFactory<MyAsset, BaseAsset>.
                factory = (IObjectFactory<BaseAsset>)Activator.CreateInstance(typeof(NewObjectFactory<,>).MakeGenericType(type, typeof(BaseAsset)));
                _objectFactories.Add(type, factory);
            }
            return factory;
        }
    }
}
