/*
 * Table editor over the Categories table of a new CategoriesContext, listing each row by its
 * CName.
 */
using BradaRio;

namespace QualeVik
{
    public class CategoryView : TableEditor
    {
        public CategoryView() : this(new CategoriesContext())
        {
        }

        private CategoryView(CategoriesContext database) : base(database, database.Categories, () => new Category(), nameof(Category.CName))
        {
            Text = "カテゴリエディター";
        }
    }
}
