-- The question bank's tables, with the columns that the program reads and writes (T-SQL).
CREATE TABLE STANDARD (
    Std_ID int IDENTITY(1,1) PRIMARY KEY,
    Std_Name nvarchar(max)
);
CREATE TABLE SUBJECT (
    Sub_ID int IDENTITY(1,1) PRIMARY KEY,
    Subject_Name nvarchar(max),
    Std_ID int REFERENCES STANDARD (Std_ID)
);
CREATE TABLE CHAPTER (
    Chap_ID int IDENTITY(1,1) PRIMARY KEY,
    Chap_Name nvarchar(max),
    Chap_No int,
    Marks int,
    Sub_ID int REFERENCES SUBJECT (Sub_ID)
);
CREATE TABLE QUESTIONS (
    Que_ID int IDENTITY(1,1) PRIMARY KEY,
    [Type] nvarchar(max),
    [Level] nvarchar(max),
    Point int,
    Que_Details nvarchar(max),
    OPTION1 nvarchar(max), ANSWER1 nvarchar(max),
    OPTION2 nvarchar(max), ANSWER2 nvarchar(max),
    OPTION3 nvarchar(max), ANSWER3 nvarchar(max),
    OPTION4 nvarchar(max), ANSWER4 nvarchar(max),
    OPTION5 nvarchar(max), ANSWER5 nvarchar(max),
    OPTION6 nvarchar(max), ANSWER6 nvarchar(max),
    OPTION7 nvarchar(max), ANSWER7 nvarchar(max),
    OPTION8 nvarchar(max), ANSWER8 nvarchar(max),
    [Status] bit,
    Hint nvarchar(max),
    Explenetion nvarchar(max),
    VerifyMode bit,
    Flag nvarchar(max),
    Username nvarchar(max),
    [Date] date,
    Chap_ID int REFERENCES CHAPTER (Chap_ID)
);
CREATE TABLE TESTTYPE (
    Test_ID int IDENTITY(1,1) PRIMARY KEY,
    [Type] nvarchar(max)
);
CREATE TABLE SCHOOLSETTING (
    SCHOOL_ID int IDENTITY(1,1) PRIMARY KEY,
    SCHOOL nvarchar(max)
);
