using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;

namespace project2.Models{
    /// <summary>
    /// Each call opens and disposes its own Database1Entities3 context, as UserRepository does.
    /// </summary>
    public class ProductRepository:IProductRepository{

        public List<WomenCasual> womenCasual(){
            using(Database1Entities3 b=new Database1Entities3()){
                return b.WomenCasuals.ToList();
            }
        }
        public void savewc(WomenCasual p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.WomenCasuals.Add(p);
                b.SaveChanges();
            }
        }
        public List<WomenCasual> findWomenCasual(WomenCasual p){
            using(Database1Entities3 b=new Database1Entities3()){
                return(from x in b.WomenCasuals where x.Name==p.Name select x).ToList();
            }
        }
        public void updateWomenCasual(WomenCasual p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.Entry(p).State=EntityState.Modified;
                b.SaveChanges();
            }
        }
        public void delWomenCasual(int id){
            using(Database1Entities3 b=new Database1Entities3()){
                b.WomenCasuals.Remove(b.WomenCasuals.Find(id));
                b.SaveChanges();
            }
        }

        public List<WomenFancy> womenFancy(){
            using(Database1Entities3 b=new Database1Entities3()){
                return b.WomenFancies.ToList();
            }
        }
        public void savewf(WomenFancy p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.WomenFancies.Add(p);
                b.SaveChanges();
            }
        }
        public List<WomenFancy> findWomenFancy(WomenFancy p){
            using(Database1Entities3 b=new Database1Entities3()){
                return(from x in b.WomenFancies where x.Name==p.Name select x).ToList();
            }
        }
        public void updateWomenFancy(WomenFancy p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.Entry(p).State=EntityState.Modified;
                b.SaveChanges();
            }
        }
        public void delWomenFancy(int id){
            using(Database1Entities3 b=new Database1Entities3()){
                b.WomenFancies.Remove(b.WomenFancies.Find(id));
                b.SaveChanges();
            }
        }

        public List<WomenFormal> womenFormal(){
            using(Database1Entities3 b=new Database1Entities3()){
                return b.WomenFormals.ToList();
            }
        }
        public void savewfo(WomenFormal p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.WomenFormals.Add(p);
                b.SaveChanges();
            }
        }
        public List<WomenFormal> findWomenFormal(WomenFormal p){
            using(Database1Entities3 b=new Database1Entities3()){
                return(from x in b.WomenFormals where x.Name==p.Name select x).ToList();
            }
        }
        public void updateWomenFormal(WomenFormal p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.Entry(p).State=EntityState.Modified;
                b.SaveChanges();
            }
        }
        public void delWomenFormal(int id){
            using(Database1Entities3 b=new Database1Entities3()){
                b.WomenFormals.Remove(b.WomenFormals.Find(id));
                b.SaveChanges();
            }
        }

        public List<MenCasual> menCasual(){
            using(Database1Entities3 b=new Database1Entities3()){
                return b.MenCasuals.ToList();
            }
        }
        public void savemc(MenCasual p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.MenCasuals.Add(p);
                b.SaveChanges();
            }
        }
        public List<MenCasual> findMenCasual(MenCasual p){
            using(Database1Entities3 b=new Database1Entities3()){
                return(from x in b.MenCasuals where x.Name==p.Name select x).ToList();
            }
        }
        public void updateMenCasual(MenCasual p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.Entry(p).State=EntityState.Modified;
                b.SaveChanges();
            }
        }
        public void delMenCasual(int id){
            using(Database1Entities3 b=new Database1Entities3()){
                b.MenCasuals.Remove(b.MenCasuals.Find(id));
                b.SaveChanges();
            }
        }

        public List<MenFancy> menFancy(){
            using(Database1Entities3 b=new Database1Entities3()){
                return b.MenFancies.ToList();
            }
        }
        public void savemf(MenFancy p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.MenFancies.Add(p);
                b.SaveChanges();
            }
        }
        public List<MenFancy> findMenFancy(MenFancy p){
            using(Database1Entities3 b=new Database1Entities3()){
                return(from x in b.MenFancies where x.Name==p.Name select x).ToList();
            }
        }
        public void updateMenFancy(MenFancy p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.Entry(p).State=EntityState.Modified;
                b.SaveChanges();
            }
        }
        public void delMenFancy(int id){
            using(Database1Entities3 b=new Database1Entities3()){
                b.MenFancies.Remove(b.MenFancies.Find(id));
                b.SaveChanges();
            }
        }

        public List<MenFormal> menFormal(){
            using(Database1Entities3 b=new Database1Entities3()){
                return b.MenFormals.ToList();
            }
        }
        public void savemfo(MenFormal p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.MenFormals.Add(p);
                b.SaveChanges();
            }
        }
        public List<MenFormal> findMenFormal(MenFormal p){
            using(Database1Entities3 b=new Database1Entities3()){
                return(from x in b.MenFormals where x.Name==p.Name select x).ToList();
            }
        }
        public void updateMenFormal(MenFormal p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.Entry(p).State=EntityState.Modified;
                b.SaveChanges();
            }
        }
        public void delMenFormal(int id){
            using(Database1Entities3 b=new Database1Entities3()){
                b.MenFormals.Remove(b.MenFormals.Find(id));
                b.SaveChanges();
            }
        }

        public List<KisdsCasual> kidsCasual(){
            using(Database1Entities3 b=new Database1Entities3()){
                return b.KisdsCasuals.ToList();
            }
        }
        public void savekc(KisdsCasual p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.KisdsCasuals.Add(p);
                b.SaveChanges();
            }
        }
        public List<KisdsCasual> findKidsCasual(KisdsCasual p){
            using(Database1Entities3 b=new Database1Entities3()){
                return(from x in b.KisdsCasuals where x.Name==p.Name select x).ToList();
            }
        }
        public void updateKidsCasual(KisdsCasual p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.Entry(p).State=EntityState.Modified;
                b.SaveChanges();
            }
        }
        public void delKidsCasual(int id){
            using(Database1Entities3 b=new Database1Entities3()){
                b.KisdsCasuals.Remove(b.KisdsCasuals.Find(id));
                b.SaveChanges();
            }
        }

        public List<KidsFancy> kidsFancy(){
            using(Database1Entities3 b=new Database1Entities3()){
                return b.KidsFancies.ToList();
            }
        }
        public void savekf(KidsFancy p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.KidsFancies.Add(p);
                b.SaveChanges();
            }
        }
        public List<KidsFancy> findKidsFancy(KidsFancy p){
            using(Database1Entities3 b=new Database1Entities3()){
                return(from x in b.KidsFancies where x.Name==p.Name select x).ToList();
            }
        }
        public void updateKidsFancy(KidsFancy p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.Entry(p).State=EntityState.Modified;
                b.SaveChanges();
            }
        }
        public void delKidsFancy(int id){
            using(Database1Entities3 b=new Database1Entities3()){
                b.KidsFancies.Remove(b.KidsFancies.Find(id));
                b.SaveChanges();
            }
        }

        public List<KidsFormal> kidsFormal(){
            using(Database1Entities3 b=new Database1Entities3()){
                return b.KidsFormals.ToList();
            }
        }
        public void savekfo(KidsFormal p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.KidsFormals.Add(p);
                b.SaveChanges();
            }
        }
        public List<KidsFormal> findKidsFormal(KidsFormal p){
            using(Database1Entities3 b=new Database1Entities3()){
                return(from x in b.KidsFormals where x.Name==p.Name select x).ToList();
            }
        }
        public void updateKidsFormal(KidsFormal p){
            using(Database1Entities3 b=new Database1Entities3()){
                b.Entry(p).State=EntityState.Modified;
                b.SaveChanges();
            }
        }
        public void delKidsFormal(int id){
            using(Database1Entities3 b=new Database1Entities3()){
                b.KidsFormals.Remove(b.KidsFormals.Find(id));
                b.SaveChanges();
            }
        }
    }
}
