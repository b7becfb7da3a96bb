using global::System;
using global::scala.collection.parallel;

namespace scala.collection
{
    public interface GenTraversableViewLike : GenTraversable
    {
        /// <summary>
        /// A view made from another: its underlying collection is the one its chain starts from.
        /// </summary>
        public interface Transformed
        {
            object underlying();
        }

        public static class abn
        {
            public static void hja(GenTraversableViewLike self)
            {
            }

            public static object underlying(ParSeqViewLike.Transformed self) => ((Transformed) self.ParentAsParSeqViewLike()).underlying();

            /// <summary>
            /// The identifiers of the views in the chain, from the first to this one.
            /// </summary>
            public static string viewIdString(ParSeqViewLike.Transformed self) => ((ParSeqViewLike.Transformed) self.ParentAsParSeqViewLike()).viewIdString() + self.viewIdentifier();
        }
    }

    public interface GenIterableViewLike : GenTraversableViewLike, GenIterable
    {
        public static class abz
        {
            public static void hjl(GenIterableViewLike self)
            {
            }
        }
    }

    public interface GenSeqViewLike : GenIterableViewLike, GenSeq
    {
        public static class acv
        {
            public static void hkl(GenSeqViewLike self)
            {
            }
        }

        /// <summary>
        /// The reversed view: element i is the parent's element length - 1 - i.
        /// </summary>
        public static class adi
        {
            public static void hkx(GenSeqViewLike self)
            {
            }

            public static int length(ParSeqViewLike.Reversed self) => self.ParentAsParSeqView().length();

            public static object apply(ParSeqViewLike.Reversed self, int idx) => self.ParentAsParSeqView().apply(length(self) - 1 - GenSeq.checkIndex(idx, length(self)));

            public static string viewIdentifier(ParSeqViewLike.Reversed self) => "R";
        }

        /// <summary>
        /// The patched view: the parent's elements with, from index from, the replaced ones
        /// (fewer where the parent ends first) replaced by the patch's elements.
        /// </summary>
        public static class adj
        {
            public static int length(ParSeqViewLike.Patched self) => self.CachedLength();

            public static int hky(ParSeqViewLike.Patched self) => self.ParentAsParSeqViewLike().length() - replacedCount(self) + self.patch().length();

            public static object apply(ParSeqViewLike.Patched self, int idx)
            {
                int from = fromIndex(self), patchLength = self.patch().length();
                GenSeq.checkIndex(idx, length(self));
                return idx < from ? self.ParentAsParSeqViewLike().apply(idx)
                    : idx < from + patchLength ? self.patch().apply(idx - from)
                    : self.ParentAsParSeqViewLike().apply(idx - patchLength + replacedCount(self));
            }

            public static string viewIdentifier(ParSeqViewLike.Patched self) => "P";

            private static int fromIndex(ParSeqViewLike.Patched self) => Math.Clamp(self.@from(), 0, self.ParentAsParSeqViewLike().length());

            private static int replacedCount(ParSeqViewLike.Patched self) => Math.Clamp(self.replaced(), 0, self.ParentAsParSeqViewLike().length() - fromIndex(self));
        }
    }

    public interface GenSeqView : GenSeqViewLike
    {
    }
}
