/*
 * Holds a list's id, name, definition, subtype and immutability flag, which are set together
 * through Init.
 */
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities.Impl
{
	internal class ListInfo : IListInfo
	{
		public int Id { get; private set; }

		public string Name { get; private set; }

		public string Definition { get; private set; }

		public byte? SubType { get; set; }

		public bool IsImmutable { get; set; }

		private bool isInitialized;
		/// <summary>
		/// Init works only once: after the first call it returns this without changes, so later
		/// arguments are ignored. SubType and IsImmutable can still be changed through their public
		/// setters.
		/// </summary>
		public IListInfo Init(int id, string name, string definition, byte? subType, bool isImmutable)
		{
			if (isInitialized)
			{
				return this;
			}

			this.Id = id;
			this.Name = name;
			this.Definition = definition;
			this.isInitialized = true;

			this.SubType = subType;
			this.IsImmutable = isImmutable;

			return this;
		}
	}
}
