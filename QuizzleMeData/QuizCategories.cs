/*
 * Supplies the fixed quiz categories, each with a string Id, display name and hex colour, plus a
 * pot-luck category callers can ask for. QuizCategory extends Item so the returned ItemList can be
 * searched by Id.
 */
using System.Collections.Generic;

namespace QuizzleMeData
{
    public class QuizCategories
    {
        /// <summary>
        /// One shared static instance, so every list that includes pot luck holds this same object
        /// and changing it affects them all.
        /// </summary>
        public static QuizCategory PotLuckQuizCategory = new QuizCategory() { Id = "9", Name = "Pot Luck", Color = "#363636" };

        /// <summary>
        /// Builds a new list on each call with ids "1" to "8"; with includePotLuck it holds 9
        /// items, pot luck last.
        /// </summary>
        public static ItemList<QuizCategory> GetQuizCategories(bool includePotLuck = false)
        {
            ItemList<QuizCategory> cats = new ItemList<QuizCategory>() {
                new QuizCategory() { Id = "1", Name = "General Knowledge", Color="#8e44ad" },
                new QuizCategory() { Id = "2", Name = "Geography", Color="#164586" },
                new QuizCategory() { Id = "3", Name = "History", Color="#f9c316" },
                new QuizCategory() { Id = "4", Name = "Sport", Color="#d35400" },
                new QuizCategory() { Id = "5", Name = "TV & Film", Color="#c0392b" },
                new QuizCategory() { Id = "6", Name = "Music", Color="#00aba9" },
                new QuizCategory() { Id = "7", Name = "Celebs", Color="#ff66cc" },
                new QuizCategory() { Id = "8", Name = "Science & Nature", Color="#60a917" },
            };

            if (includePotLuck)
            {
                cats.Add(PotLuckQuizCategory);
            }

            return cats;
        }
    }


    public class QuizCategory : Item
    {
        public string Name { get; set; }
        public string Color { get; set; }
    }   

    public class QuizCategoryResponse
    {
        public List<QuizCategory> Categories { get; set; }
        public List<QuizSubCategory> SubCategories { get; set; }
    }   
}
