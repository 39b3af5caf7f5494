/*
 * Reads and writes the nine clothing-category tables of Database1Entities3 through five generic
 * helpers, each running against its own short-lived context. The public methods only choose the
 * entity type, so every entity passed in or returned is detached: updates and deletes find their
 * row by Id alone, and returned lists stay usable after the context is gone.
 */
using System;
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace project2.Models{
    /// <summary>
    /// Each call opens and disposes its own Database1Entities3 context, as UserRepository does. The
    /// nine categories share the five generic helpers below; find returns the items whose Name
    /// matches the given entity's.
    /// </summary>
    public class ProductRepository:IProductRepository{

        /// <summary>
        /// ToList runs the query before the using block disposes the context; handing back the set
        /// itself would fail when it was first enumerated.
        /// </summary>
        private static List<T> list<T>() where T:class{
            using(Database1Entities3 b=new Database1Entities3()){
                return b.Set<T>().ToList();
            }
        }
        /// <summary>
        /// Add marks p as new and SaveChanges issues the insert; if saving fails, the exception
        /// reaches the caller and nothing is written.
        /// </summary>
        private static void save<T>(T p) where T:class{
            using(Database1Entities3 b=new Database1Entities3()){
                b.Set<T>().Add(p);
                b.SaveChanges();
            }
        }
        /// <summary>
        /// Taking an Expression rather than a Func lets Entity Framework turn the filter into a SQL
        /// WHERE clause, so only matching rows are loaded.
        /// </summary>
        private static List<T> find<T>(Expression<Func<T,bool>> sameName) where T:class{
            using(Database1Entities3 b=new Database1Entities3()){
                return b.Set<T>().Where(sameName).ToList();
            }
        }
        /// <summary>
        /// Setting the state to Modified attaches the detached p and marks every property changed,
        /// so SaveChanges writes all columns of the row whose key equals p.Id; a Price left null on
        /// p is written as null.
        /// </summary>
        private static void update<T>(T p) where T:class{
            using(Database1Entities3 b=new Database1Entities3()){
                b.Entry(p).State=EntityState.Modified;
                b.SaveChanges();
            }
        }
        /// <summary>
        /// Find loads the row by its key; if no row has that id it returns null, and Remove then
        /// throws instead of doing nothing.
        /// </summary>
        private static void del<T>(int id) where T:class{
            using(Database1Entities3 b=new Database1Entities3()){
                b.Set<T>().Remove(b.Set<T>().Find(id));
                b.SaveChanges();
            }
        }

        /// <summary>
        /// Each category repeats the same five calls: list all, insert, find by Name, update by Id,
        /// delete by Id. For example, findWomenCasual with an entity whose Name is "Dress" returns
        /// every WomenCasual row whose Name equals "Dress"; the entity's Id and Price play no part.
        /// </summary>
        public List<WomenCasual> womenCasual(){ return list<WomenCasual>(); }
        public void savewc(WomenCasual p){ save(p); }
        public List<WomenCasual> findWomenCasual(WomenCasual p){ return find<WomenCasual>(x=>x.Name==p.Name); }
        public void updateWomenCasual(WomenCasual p){ update(p); }
        public void delWomenCasual(int id){ del<WomenCasual>(id); }

        public List<WomenFancy> womenFancy(){ return list<WomenFancy>(); }
        public void savewf(WomenFancy p){ save(p); }
        public List<WomenFancy> findWomenFancy(WomenFancy p){ return find<WomenFancy>(x=>x.Name==p.Name); }
        public void updateWomenFancy(WomenFancy p){ update(p); }
        public void delWomenFancy(int id){ del<WomenFancy>(id); }

        public List<WomenFormal> womenFormal(){ return list<WomenFormal>(); }
        public void savewfo(WomenFormal p){ save(p); }
        public List<WomenFormal> findWomenFormal(WomenFormal p){ return find<WomenFormal>(x=>x.Name==p.Name); }
        public void updateWomenFormal(WomenFormal p){ update(p); }
        public void delWomenFormal(int id){ del<WomenFormal>(id); }

        public List<MenCasual> menCasual(){ return list<MenCasual>(); }
        public void savemc(MenCasual p){ save(p); }
        public List<MenCasual> findMenCasual(MenCasual p){ return find<MenCasual>(x=>x.Name==p.Name); }
        public void updateMenCasual(MenCasual p){ update(p); }
        public void delMenCasual(int id){ del<MenCasual>(id); }

        public List<MenFancy> menFancy(){ return list<MenFancy>(); }
        public void savemf(MenFancy p){ save(p); }
        public List<MenFancy> findMenFancy(MenFancy p){ return find<MenFancy>(x=>x.Name==p.Name); }
        public void updateMenFancy(MenFancy p){ update(p); }
        public void delMenFancy(int id){ del<MenFancy>(id); }

        public List<MenFormal> menFormal(){ return list<MenFormal>(); }
        public void savemfo(MenFormal p){ save(p); }
        public List<MenFormal> findMenFormal(MenFormal p){ return find<MenFormal>(x=>x.Name==p.Name); }
        public void updateMenFormal(MenFormal p){ update(p); }
        public void delMenFormal(int id){ del<MenFormal>(id); }

        public List<KisdsCasual> kidsCasual(){ return list<KisdsCasual>(); }
        public void savekc(KisdsCasual p){ save(p); }
        public List<KisdsCasual> findKidsCasual(KisdsCasual p){ return find<KisdsCasual>(x=>x.Name==p.Name); }
        public void updateKidsCasual(KisdsCasual p){ update(p); }
        public void delKidsCasual(int id){ del<KisdsCasual>(id); }

        public List<KidsFancy> kidsFancy(){ return list<KidsFancy>(); }
        public void savekf(KidsFancy p){ save(p); }
        public List<KidsFancy> findKidsFancy(KidsFancy p){ return find<KidsFancy>(x=>x.Name==p.Name); }
        public void updateKidsFancy(KidsFancy p){ update(p); }
        public void delKidsFancy(int id){ del<KidsFancy>(id); }

        public List<KidsFormal> kidsFormal(){ return list<KidsFormal>(); }
        public void savekfo(KidsFormal p){ save(p); }
        public List<KidsFormal> findKidsFormal(KidsFormal p){ return find<KidsFormal>(x=>x.Name==p.Name); }
        public void updateKidsFormal(KidsFormal p){ update(p); }
        public void delKidsFormal(int id){ del<KidsFormal>(id); }
    }
}
